using System;
using System.Windows.Forms;
using pinmanager.MobileProvisioningLogic;

/// <summary>
/// First start: registers the device with the provisioning server under a user name and PIN.
/// </summary>
public sealed class ProvisioningForm : Form
{
    private System.Windows.Forms.Label lbl_username;
    private System.Windows.Forms.TextBox tb_username;
    private System.Windows.Forms.Label lbl_pin;
    private System.Windows.Forms.TextBox tb_pin;
    private System.Windows.Forms.Button btn_register;

    /// <summary>
    /// Constructor
    /// </summary>
    public ProvisioningForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Initialisieren aller Komponenten
    /// </summary>
    private void InitializeComponent()
    {
        this.lbl_username = new System.Windows.Forms.Label();
        this.tb_username = new System.Windows.Forms.TextBox();
        this.lbl_pin = new System.Windows.Forms.Label();
        this.tb_pin = new System.Windows.Forms.TextBox();
        this.btn_register = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // lbl_username
        // 
        this.lbl_username.Location = new System.Drawing.Point(10, 50);
        this.lbl_username.Name = "lbl_username";
        this.lbl_username.Size = new System.Drawing.Size(220, 20);
        this.lbl_username.Text = "User name:";
        // 
        // tb_username
        // 
        this.tb_username.Location = new System.Drawing.Point(10, 72);
        this.tb_username.Name = "tb_username";
        this.tb_username.Size = new System.Drawing.Size(220, 23);
        this.tb_username.TabIndex = 0;
        // 
        // lbl_pin
        // 
        this.lbl_pin.Location = new System.Drawing.Point(10, 100);
        this.lbl_pin.Name = "lbl_pin";
        this.lbl_pin.Size = new System.Drawing.Size(220, 20);
        this.lbl_pin.Text = "PIN:";
        // 
        // tb_pin
        // 
        this.tb_pin.Location = new System.Drawing.Point(10, 122);
        this.tb_pin.Name = "tb_pin";
        this.tb_pin.PasswordChar = '*';
        this.tb_pin.Size = new System.Drawing.Size(220, 23);
        this.tb_pin.TabIndex = 1;
        // 
        // btn_register
        // 
        this.btn_register.Location = new System.Drawing.Point(77, 160);
        this.btn_register.Name = "btn_register";
        this.btn_register.Size = new System.Drawing.Size(87, 32);
        this.btn_register.TabIndex = 2;
        this.btn_register.Text = "Register";
        this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
        // 
        // ProvisioningForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(240, 294);
        this.Controls.Add(this.btn_register);
        this.Controls.Add(this.tb_pin);
        this.Controls.Add(this.lbl_pin);
        this.Controls.Add(this.tb_username);
        this.Controls.Add(this.lbl_username);
        this.Name = "ProvisioningForm";
        this.Text = "Mobile Application";
        this.ResumeLayout(false);

    }

    /// <summary>
    /// On click btn_register
    /// </summary>
    private void btn_register_Click(object sender, EventArgs e)
    {
        register();
    }

    /// <summary>
    /// Registers user name and PIN at the provisioning address stored by the update check and keeps the answer
    /// </summary>
    private void register()
    {
        // Stops before any network call when either field is empty. Whitespace-only input still
        // passes, because only "" is compared.
        if (tb_username.Text == "" || tb_pin.Text == "")
        {
            MessageBox.Show("Enter user name and PIN.",
                            MenuLabels.getErrorHandling(),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1);
            return;
        }
        try
        {
            MobileProvisioningManagerBeanService service = new MobileProvisioningManagerBeanService();
            // The stored address replaces the one set in the service constructor. The empty
            // default replaces it too.
            service.Url = SettingsReader.readToStorage(StringResources.GetString(-327617162), string.Empty);
            regM request = new regM();
            request.UserName = tb_username.Text;
            request.Pin = tb_pin.Text;
            // A stored mode that is not a whole number makes Convert.ToInt32 throw, and the catch
            // below handles it.
            request.Mode = Convert.ToInt32(SettingsReader.readToStorage(StringResources.GetString(-327619913), "0"));
            request.Application = ProvisioningChecker.createApplicationRequest();
            regMResponse response = service.regM(request);
            // Stores the values the server returned, not the typed ones. A reply without
            // Registration throws here. If the second write fails, the user name is already stored
            // without its PIN.
            SettingsReader.writeToStorage(StringResources.GetString(-327620942), response.Registration.UserName);
            SettingsReader.writeToStorage(StringResources.GetString(-327620991), response.Registration.Pin);
            this.Close();
        }
        catch (Exception ex)
        {
            // Every failure keeps the form open and shows the exception text, so the user can try
            // again.
            MessageBox.Show(ex.Message,
                            MenuLabels.getErrorHandling(),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1);
        }
    }
}
