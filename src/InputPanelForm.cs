using System;
using System.Windows.Forms;

/// <summary>
/// Main screen, opened after the login; closing it ends the program.
/// </summary>
public sealed class InputPanelForm : Form
{
    /// <summary>
    /// Constructor
    /// </summary>
    public InputPanelForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Initialisieren aller Komponenten
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // InputPanelForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(240, 294);
        this.Name = "InputPanelForm";
        this.Text = "Mobile Application";
        this.Closed += new System.EventHandler(this.InputPanelForm_Closed);
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Closing the main screen ends the program, once the login screen, its owner, is back in its own loop
    /// </summary>
    private void InputPanelForm_Closed(object sender, EventArgs e)
    {
        this.Owner.BeginInvoke(new MethodInvoker(Application.Exit));
    }
}
