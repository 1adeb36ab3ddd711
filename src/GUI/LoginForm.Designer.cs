namespace WELTETOR.GUI
{
    partial class LoginForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.simpleButton_exit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_enter = new DevExpress.XtraEditors.SimpleButton();
            this.label_pasword = new System.Windows.Forms.Label();
            this.label_user_name = new System.Windows.Forms.Label();
            this.buttonEdit_password = new DevExpress.XtraEditors.ButtonEdit();
            this.UserNameText = new DevExpress.XtraEditors.ButtonEdit();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItemtime = new DevExpress.XtraBars.BarStaticItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_exit
            // 
            this.simpleButton_exit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_exit.ImageOptions.Image")));
            this.simpleButton_exit.Location = new System.Drawing.Point(383, 179);
            this.simpleButton_exit.Name = "simpleButton_exit";
            this.simpleButton_exit.Size = new System.Drawing.Size(113, 37);
            this.simpleButton_exit.TabIndex = 23;
            this.simpleButton_exit.Text = "Exit";
            this.simpleButton_exit.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton_enter
            // 
            this.simpleButton_enter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_enter.ImageOptions.Image")));
            this.simpleButton_enter.Location = new System.Drawing.Point(261, 179);
            this.simpleButton_enter.Name = "simpleButton_enter";
            this.simpleButton_enter.Size = new System.Drawing.Size(113, 37);
            this.simpleButton_enter.TabIndex = 22;
            this.simpleButton_enter.Text = "Enter";
            this.simpleButton_enter.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // label_pasword
            // 
            this.label_pasword.AutoSize = true;
            this.label_pasword.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_pasword.Location = new System.Drawing.Point(261, 106);
            this.label_pasword.Name = "label_pasword";
            this.label_pasword.Size = new System.Drawing.Size(68, 16);
            this.label_pasword.TabIndex = 21;
            this.label_pasword.Text = "Password:";
            // 
            // label_user_name
            // 
            this.label_user_name.AutoSize = true;
            this.label_user_name.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_user_name.Location = new System.Drawing.Point(261, 41);
            this.label_user_name.Name = "label_user_name";
            this.label_user_name.Size = new System.Drawing.Size(72, 16);
            this.label_user_name.TabIndex = 20;
            this.label_user_name.Text = "UserName:";
            // 
            // buttonEdit_password
            // 
            this.buttonEdit_password.EditValue = "";
            this.buttonEdit_password.Location = new System.Drawing.Point(261, 124);
            this.buttonEdit_password.Name = "buttonEdit_password";
            this.buttonEdit_password.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit_password.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("buttonEdit_password.Properties.Appearance.Image")));
            this.buttonEdit_password.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit_password.Properties.Appearance.Options.UseImage = true;
            this.buttonEdit_password.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.buttonEdit_password.Properties.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonEdit_password.Properties.ContextImageOptions.Image")));
            this.buttonEdit_password.Properties.NullText = "Password";
            this.buttonEdit_password.Properties.NullValuePrompt = "Password";
            this.buttonEdit_password.Properties.NullValuePromptShowForEmptyValue = true;
            this.buttonEdit_password.Properties.PasswordChar = '*';
            this.buttonEdit_password.Properties.ShowNullValuePromptWhenFocused = true;
            this.buttonEdit_password.Size = new System.Drawing.Size(235, 36);
            this.buttonEdit_password.TabIndex = 19;
            this.buttonEdit_password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonEdit_password_KeyDown);
            // 
            // UserNameText
            // 
            this.UserNameText.EditValue = "";
            this.UserNameText.Location = new System.Drawing.Point(261, 60);
            this.UserNameText.Name = "UserNameText";
            this.UserNameText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserNameText.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("UserNameText.Properties.Appearance.Image")));
            this.UserNameText.Properties.Appearance.Options.UseFont = true;
            this.UserNameText.Properties.Appearance.Options.UseImage = true;
            this.UserNameText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.UserNameText.Properties.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("UserNameText.Properties.ContextImageOptions.Image")));
            this.UserNameText.Properties.NullText = "UserName";
            this.UserNameText.Properties.NullValuePrompt = "UserName";
            this.UserNameText.Properties.NullValuePromptShowForEmptyValue = true;
            this.UserNameText.Properties.ShowNullValuePromptWhenFocused = true;
            this.UserNameText.Size = new System.Drawing.Size(235, 36);
            this.UserNameText.TabIndex = 18;
            this.UserNameText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserNameText_KeyDown);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItemtime
            // 
            this.barStaticItemtime.Caption = "TIME: ";
            this.barStaticItemtime.Id = 0;
            this.barStaticItemtime.Name = "barStaticItemtime";
            // 
            // bar1
            // 
            this.bar1.BarName = "Status bar";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItemtime, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Status bar";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(12, 51);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(221, 170);
            this.pictureEdit1.TabIndex = 28;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("gettingstarted", "image://devav/actions/gettingstarted.svg");
            this.svgImageCollection1.Add("apply", "image://devav/actions/apply.svg");
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 242);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.simpleButton_exit);
            this.Controls.Add(this.simpleButton_enter);
            this.Controls.Add(this.label_pasword);
            this.Controls.Add(this.label_user_name);
            this.Controls.Add(this.buttonEdit_password);
            this.Controls.Add(this.UserNameText);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "LoginForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LoginForm";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_exit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_enter;
        private System.Windows.Forms.Label label_pasword;
        private System.Windows.Forms.Label label_user_name;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_password;
        private DevExpress.XtraEditors.ButtonEdit UserNameText;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemtime;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
    }
}
