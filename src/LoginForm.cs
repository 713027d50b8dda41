/*
 * Password gate for the application. On load it may open provisioning, then either asks for the
 * stored password or, when none is stored, asks for a new one typed twice. Login hashes the input
 * with the salt taken from the stored value and compares the two strings. On a match it opens
 * InputPanelForm as an owned dialog and hides itself once that dialog returns. The stored password
 * setting is shared by LoginForm_Load, which chooses the mode, and login, which writes and checks
 * it.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Security.Cryptography;

public sealed class LoginForm : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox pb_bottom;
    private System.Windows.Forms.PictureBox pb_leftdown;
    private System.Windows.Forms.PictureBox pb_rightdown;
    private System.Windows.Forms.MainMenu mainMenu1;
    private System.Windows.Forms.PictureBox pb_bottomline;
    private System.Windows.Forms.PictureBox pb_topline;
    private System.Windows.Forms.PictureBox pb_leftline;
    private System.Windows.Forms.PictureBox pb_rightline;
    private System.Windows.Forms.PictureBox pb_lefttop;
    private System.Windows.Forms.PictureBox pb_righttop;
    private System.Windows.Forms.PictureBox pb_top;
    private System.Windows.Forms.PictureBox pb_logo;
    private Resco.Controls.OutlookControls.ImageButton btn_login;
    private System.Windows.Forms.Label lbl_enterpassword;
    private System.Windows.Forms.TextBox tb_password;
    private System.Windows.Forms.MenuItem mi_exit;
    /// <summary>
    /// Visible only in new-password mode, and its visibility is what makes login and the Enter
    /// handlers treat the input as a new password to set.
    /// </summary>
    private System.Windows.Forms.TextBox tb_password_verify;
    /// <summary>
    /// Public, and login compares its text with MenuLabels.getChangeLang() to decide between
    /// opening InputPanelForm and closing this form.
    /// </summary>
    public System.Windows.Forms.MenuItem ActionMenuItem;

    /// <summary>
    /// Constructor
    /// </summary>
    public LoginForm()
    {
        InitializeComponent();
        // Must follow InitializeComponent, because Init assigns images and texts to the controls
        // created there.
        Init();
    }

    /// <summary>
    /// Einfache externe DIspose aller Komponenten
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components is disposed only when it exists; base.Dispose takes care of the child
        // controls added to the form.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Initialisieren aller Komponenten in der Main
    /// </summary>
    private void InitializeComponent()
    {
        this.pb_bottom = new System.Windows.Forms.PictureBox();
        this.pb_rightdown = new System.Windows.Forms.PictureBox();
        this.pb_leftdown = new System.Windows.Forms.PictureBox();
        this.mainMenu1 = new System.Windows.Forms.MainMenu();
        this.mi_exit = new System.Windows.Forms.MenuItem();
        this.ActionMenuItem = new System.Windows.Forms.MenuItem();
        this.pb_bottomline = new System.Windows.Forms.PictureBox();
        this.pb_topline = new System.Windows.Forms.PictureBox();
        this.pb_leftline = new System.Windows.Forms.PictureBox();
        this.pb_rightline = new System.Windows.Forms.PictureBox();
        this.pb_lefttop = new System.Windows.Forms.PictureBox();
        this.pb_righttop = new System.Windows.Forms.PictureBox();
        this.pb_top = new System.Windows.Forms.PictureBox();
        this.pb_logo = new System.Windows.Forms.PictureBox();
        this.btn_login = new Resco.Controls.OutlookControls.ImageButton();
        this.lbl_enterpassword = new System.Windows.Forms.Label();
        this.tb_password = new System.Windows.Forms.TextBox();
        this.tb_password_verify = new System.Windows.Forms.TextBox();
        ((System.ComponentModel.ISupportInitialize)(this.btn_login)).BeginInit();
        this.SuspendLayout();
        // 
        // pb_bottom
        // 
        this.pb_bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pb_bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(120)))), ((int)(((byte)(156)))));
        this.pb_bottom.Location = new System.Drawing.Point(10, -295);
        this.pb_bottom.Name = "pb_bottom";
        this.pb_bottom.Size = new System.Drawing.Size(207, 3);
        // 
        // pb_rightdown
        // 
        this.pb_rightdown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.pb_rightdown.Location = new System.Drawing.Point(230, 284);
        this.pb_rightdown.Name = "pb_rightdown";
        this.pb_rightdown.Size = new System.Drawing.Size(10, 10);
        this.pb_rightdown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        // 
        // pb_leftdown
        // 
        this.pb_leftdown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.pb_leftdown.Location = new System.Drawing.Point(0, 284);
        this.pb_leftdown.Name = "pb_leftdown";
        this.pb_leftdown.Size = new System.Drawing.Size(10, 10);
        this.pb_leftdown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        // 
        // mainMenu1
        // 
        this.mainMenu1.MenuItems.Add(this.mi_exit);
        this.mainMenu1.MenuItems.Add(this.ActionMenuItem);
        // 
        // mi_exit
        // 
        this.mi_exit.Text = "Exit";
        this.mi_exit.Click += new System.EventHandler(this.Exit_Click);
        // 
        // ActionMenuItem
        // 
        this.ActionMenuItem.Text = "Change Language";
        this.ActionMenuItem.Click += new System.EventHandler(this.Exit_Click);
        // 
        // pb_bottomline
        // 
        this.pb_bottomline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pb_bottomline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(120)))), ((int)(((byte)(156)))));
        this.pb_bottomline.Location = new System.Drawing.Point(10, 291);
        this.pb_bottomline.Name = StringResources.GetString(-327615060);
        this.pb_bottomline.Size = new System.Drawing.Size(220, 3);
        // 
        // pb_topline
        // 
        this.pb_topline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pb_topline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(120)))), ((int)(((byte)(156)))));
        this.pb_topline.Location = new System.Drawing.Point(10, 40);
        this.pb_topline.Name = "pb_topline";
        this.pb_topline.Size = new System.Drawing.Size(220, 3);
        // 
        // pb_leftline
        // 
        this.pb_leftline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)));
        this.pb_leftline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(120)))), ((int)(((byte)(156)))));
        this.pb_leftline.Location = new System.Drawing.Point(0, 50);
        this.pb_leftline.Name = "pb_leftline";
        this.pb_leftline.Size = new System.Drawing.Size(3, 234);
        // 
        // pb_rightline
        // 
        this.pb_rightline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pb_rightline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(120)))), ((int)(((byte)(156)))));
        this.pb_rightline.Location = new System.Drawing.Point(237, 50);
        this.pb_rightline.Name = "pb_rightline";
        this.pb_rightline.Size = new System.Drawing.Size(3, 234);
        // 
        // pb_lefttop
        // 
        this.pb_lefttop.Location = new System.Drawing.Point(0, 40);
        this.pb_lefttop.Name = "pb_lefttop";
        this.pb_lefttop.Size = new System.Drawing.Size(10, 10);
        this.pb_lefttop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        // 
        // pb_righttop
        // 
        this.pb_righttop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pb_righttop.Location = new System.Drawing.Point(230, 40);
        this.pb_righttop.Name = "pb_righttop";
        this.pb_righttop.Size = new System.Drawing.Size(10, 10);
        this.pb_righttop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        // 
        // pb_top
        // 
        this.pb_top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pb_top.Location = new System.Drawing.Point(0, 0);
        this.pb_top.Name = "pb_top";
        this.pb_top.Size = new System.Drawing.Size(176, 40);
        this.pb_top.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pb_top.Paint += new System.Windows.Forms.PaintEventHandler(this.pb_top_Paint);
        // 
        // pb_logo
        // 
        this.pb_logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pb_logo.Location = new System.Drawing.Point(176, 0);
        this.pb_logo.Name = "pb_logo";
        this.pb_logo.Size = new System.Drawing.Size(64, 40);
        this.pb_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        // 
        // btn_login
        // 
        this.btn_login.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
        this.btn_login.BackColor = System.Drawing.Color.Transparent;
        this.btn_login.ButtonStyle = Resco.Controls.OutlookControls.ImageButton.ButtonType.Vista;
        this.btn_login.Checked = false;
        this.btn_login.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(31)))), ((int)(((byte)(92)))));
        this.btn_login.ForeColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(31)))), ((int)(((byte)(92)))));
        this.btn_login.GradientColors = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.White, System.Drawing.Color.White, Resco.Controls.OutlookControls.FillDirection.TopToBottom);
        this.btn_login.GradientColorsPressed = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.White, System.Drawing.Color.White, Resco.Controls.OutlookControls.FillDirection.TopToBottom);
        this.btn_login.Location = new System.Drawing.Point(77, 160);
        this.btn_login.MaxStretchImageSize = new System.Drawing.Size(-1, -1);
        this.btn_login.Name = "btn_login";
        this.btn_login.Size = new System.Drawing.Size(87, 32);
        this.btn_login.TabIndex = 2;
        this.btn_login.TextDefault = "Login";
        this.btn_login.TextLocation = new System.Drawing.Point(-1, -1);
        this.btn_login.VistaButtonInflate = new System.Drawing.Size(-4, -4);
        this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
        // 
        // lbl_enterpassword
        // 
        this.lbl_enterpassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
        this.lbl_enterpassword.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.lbl_enterpassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(31)))), ((int)(((byte)(92)))));
        this.lbl_enterpassword.Location = new System.Drawing.Point(3, 50);
        this.lbl_enterpassword.Name = "lbl_enterpassword";
        this.lbl_enterpassword.Size = new System.Drawing.Size(234, 52);
        this.lbl_enterpassword.Text = "Enter password:";
        this.lbl_enterpassword.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // tb_password
        // 
        this.tb_password.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
        this.tb_password.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.tb_password.Location = new System.Drawing.Point(70, 105);
        this.tb_password.Name = "tb_password";
        this.tb_password.PasswordChar = '*';
        this.tb_password.Size = new System.Drawing.Size(100, 23);
        this.tb_password.TabIndex = 0;
        this.tb_password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_password_KeyPress);
        // 
        // tb_password_verify
        // 
        this.tb_password_verify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
        this.tb_password_verify.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.tb_password_verify.Location = new System.Drawing.Point(70, 132);
        this.tb_password_verify.Name = "tb_password_verify";
        this.tb_password_verify.PasswordChar = '*';
        this.tb_password_verify.Size = new System.Drawing.Size(100, 23);
        this.tb_password_verify.TabIndex = 1;
        this.tb_password_verify.Visible = false;
        this.tb_password_verify.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_password_verify_KeyPress);
        // 
        // LoginForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(240, 294);
        this.ControlBox = false;
        this.Controls.Add(this.tb_password_verify);
        this.Controls.Add(this.tb_password);
        this.Controls.Add(this.lbl_enterpassword);
        this.Controls.Add(this.btn_login);
        this.Controls.Add(this.pb_rightdown);
        this.Controls.Add(this.pb_leftdown);
        this.Controls.Add(this.pb_bottomline);
        this.Controls.Add(this.pb_rightline);
        this.Controls.Add(this.pb_leftline);
        this.Controls.Add(this.pb_topline);
        this.Controls.Add(this.pb_logo);
        this.Controls.Add(this.pb_righttop);
        this.Controls.Add(this.pb_lefttop);
        this.Controls.Add(this.pb_top);
        this.Controls.Add(this.pb_bottom);
        this.Location = new System.Drawing.Point(0, 0);
        this.Menu = this.mainMenu1;
        this.Name = "LoginForm";
        this.Text = "Mobile Application";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.LoginForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.btn_login)).EndInit();
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Init sämlicher Code-Behind-Komponenten der Form
    /// </summary>
    private void Init()
    {
        //Layout der Form einstellen
        pb_top.Image = (this.CurrentAutoScaleDimensions.Height == 96) ? Resources.ShadowHeadBGSmall() : Resources.ShadowHeadBG();
        pb_lefttop.Image = Resources.cornertopright();
        pb_righttop.Image = Resources.cornertopleft();
        pb_leftdown.Image = Resources.cornerdownleft();
        pb_rightdown.Image = Resources.cornerdownright();
        // At 96 DPI the small header and logo images are used; any other DPI gets the larger ones.
        pb_logo.Image = (this.CurrentAutoScaleDimensions.Height == 96) ? Resources.LogoSmall() : Resources.Logo();
        //Texte anpassen
        ActionMenuItem.Text = MenuLabels.getChangeLang();
        // These replace the designer literals, so the menu and button texts shown come from
        // MenuLabels.
        this.btn_login.Text = MenuLabels.getLogin();


    }

    /// <summary>
    /// PaintEvent für pb_top
    /// </summary>
    private void pb_top_Paint(object sender, PaintEventArgs e)
    {
        using (Font font = new Font("Tahoma", 10, FontStyle.Bold))
        using (SolidBrush brush = new SolidBrush(System.Drawing.Color.FromArgb(0,31,92)))
        {
            // Coordinates are scaled from 96 DPI, so at 192 DPI the text is drawn at (12, 44)
            // instead of (6, 22). The font and brush are disposed after each paint.
            e.Graphics.DrawString(MenuLabels.getDevicenameApp(), font, brush, 6*(this.CurrentAutoScaleDimensions.Width/96), 22*(this.CurrentAutoScaleDimensions.Height/96));
        }
    }

    /// <summary>
    /// Zeigt die Provisionierung an, solange noch keine erfolgt ist
    /// </summary>
    private void showProvisioningForm()
    {
        // Provisioning is shown only while this stored setting is still empty. ShowDialog blocks
        // until the form closes, and the form is disposed afterwards.
        if (SettingsReader.readToStorage(StringResources.GetString(-327620942), "") == "")
        {
            ProvisioningForm provisioningForm = new ProvisioningForm();
            // The Closed handler runs before ShowDialog returns and decides whether the
            // application may continue.
            provisioningForm.Closed += new EventHandler(ProvisioningForm_Closed);
            provisioningForm.ShowDialog();
            provisioningForm.Dispose();
        }               
    }
    /// <summary>
    /// Provisionierungs-Form wird geschlossen
    /// </summary>
    private void ProvisioningForm_Closed(object sender, EventArgs e)
    {
        // If the setting is still empty after the dialog closed, provisioning did not complete, so
        // the user is told and Application.Exit is requested.
        if (SettingsReader.readToStorage(StringResources.GetString(-327620942), "") == "")
        {
            MessageBox.Show(MenuLabels.getStandAloneMode(),
                            MenuLabels.getMessageBoxHeader(),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1);
            Application.Exit();
        }

    }

    /// <summary>
    /// On click btn_login
    /// </summary>
    private void btn_login_Click(object sender, EventArgs e)
    {
        login();
    }

    /// <summary>
    /// On click mi_exit and ActionMenuItem
    /// </summary>
    private void Exit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// On keypress tb_password
    /// </summary>
    private void tb_password_KeyPress(object sender, KeyPressEventArgs e)
    {
        // 13 is the carriage return value -- when you hit the enter or return key
        if (e.KeyChar == 13)
        {
            // In new-password mode, Enter moves to the confirmation box instead of logging in.
            // Otherwise it logs in directly.
            if (tb_password_verify.Visible)
            {
                tb_password_verify.Focus();
            }
            else
            {
                login();
            }
            // Marks the key as handled so the carriage return does not reach the text box.
            e.Handled = true;

        }
    }

    /// <summary>
    /// On keypress tb_password_verify
    /// </summary>
    private void tb_password_verify_KeyPress(object sender, KeyPressEventArgs e)
    {
        // 13 is the carriage return value -- when you hit the enter or return key
        if (e.KeyChar == 13)
        {
            login();
            e.Handled = true;

        }
    }

    /// <summary>
    /// Login
    /// </summary>
    private void login()
    {           
        // Example of a first start: "abcd" typed twice is hashed with a fresh salt and stored. The
        // check below then rehashes "abcd" with that stored salt, gets the same string and
        // succeeds.
        if (tb_password.Text != "")
        {
            if (tb_password_verify.Visible)
            {
                // A new password needs both entries to be equal and at least four characters long.
                // For example, "abc" typed twice gets the mismatch message and nothing is stored.
                if ((tb_password.Text == tb_password_verify.Text) && tb_password.Text.Length >= 4)
                {
                    SettingsReader.writeToStorage(StringResources.GetString(-327620513), hashPassword(tb_password.Text, ""));
                }
                else
                {
                    MessageBox.Show(MenuLabels.getResetNotMatched(),
                                    MenuLabels.getErrorHandling(),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation,
                                    MessageBoxDefaultButton.Button1);
                    return;
                }

            }
            // The salt is read back from the stored value, so hashPassword reproduces the stored
            // string exactly when the same password is entered.
            string stored = SettingsReader.readToStorage(StringResources.GetString(-327620513),"");
            if (hashPassword(tb_password.Text, stored) == stored)
            {
                if (ActionMenuItem.Text == MenuLabels.getChangeLang())
                {

                    // BusyIndicator was set true on load and is cleared here before the next form
                    // opens. The wait cursor shows while InputPanelForm is created.
                    BusyIndicator.setValue(false);
                    Cursor.Current = Cursors.WaitCursor;
                    InputPanelForm inputPanelForm = new InputPanelForm();
                    inputPanelForm.Owner = this;
                    inputPanelForm.ShowDialog();
                    inputPanelForm.Dispose();
                    // The form is hidden, not closed, after InputPanelForm's dialog returns.
                    this.Hide();
                }
                else
                {
                    // When ActionMenuItem's text no longer equals the change-language label, a
                    // correct password closes this form instead.
                    this.Close();
                }

            }
            else
            {
                MessageBox.Show(MenuLabels.getWrongPassword(),
                                MenuLabels.getErrorHandling(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1);
                return;
            }

        }
        else if(!tb_password_verify.Visible)
        {
            // Empty input in normal mode is reported as a wrong password.
            MessageBox.Show(MenuLabels.getWrongPassword(),
                                MenuLabels.getErrorHandling(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1);
        }
        else
        {
            // Empty input in new-password mode gets the mismatch message instead.
            MessageBox.Show(MenuLabels.getResetNotMatched(),
                                MenuLabels.getErrorHandling(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1);
            return;
        }
    }

    /// <summary>
    /// Salted PBKDF2 hash of the password, stored as "salt:hash" in Base64; the salt is taken from the stored value, or new when there is none
    /// </summary>
    private static string hashPassword(string password, string stored)
    {
        // Starts as 16 zero bytes and is either replaced by the decoded salt from stored or filled
        // with random bytes.
        byte[] salt = new byte[16];
        // Any stored value containing a colon is read as "salt:hash", with the salt taken from the
        // part before the first colon. An empty stored value, as passed when setting a new
        // password, draws a fresh salt.
        if (stored.Contains(":"))
        {
            salt = Convert.FromBase64String(stored.Split(':')[0]);
        }
        else
        {
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
        }
        // PBKDF2 with HMAC-SHA256, 10000 iterations and 32 output bytes. The 16 salt bytes give 24
        // Base64 characters and the 32 hash bytes give 44, so the result is 69 characters
        // including the colon.
        using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256))
        {
            return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(pbkdf2.GetBytes(32));
        }
    }

    /// <summary>
    /// Load der Form, Provisionierung beim ersten Start
    /// </summary>
    private void LoginForm_Load(object sender, EventArgs e)
    {
        // Provisioning is offered only when this setting reads "0". showProvisioningForm then
        // checks its own setting before showing anything.
        if (SettingsReader.readToStorage(StringResources.GetString(-327619913), "") == "0")
        {
            showProvisioningForm();
        }
        // With no stored password hash, the form switches to new-password mode by showing the
        // confirmation box and changing the prompt.
        if (SettingsReader.readToStorage(StringResources.GetString(-327620513),"") == "")
        {
            this.lbl_enterpassword.Text = MenuLabels.getEnterNewPassword();
            this.tb_password_verify.Visible = true;
        }
        else
        {
            this.lbl_enterpassword.Text = MenuLabels.getEnterPassword();
        }
        this.tb_password.Focus();
        //Process Status
        BusyIndicator.setValue(true);
    }
}
