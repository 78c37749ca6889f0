namespace Base.Windows.Forms
{
    partial class SOTHTMLControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.elralioWeb = new Base.Windows.Forms.ELRALIOWebBrowser();
            this.panContainer = new System.Windows.Forms.Panel();
            this.panContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // elralioWeb
            // 
            this.elralioWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elralioWeb.Location = new System.Drawing.Point(0, 0);
            this.elralioWeb.Name = "elralioWeb";
            this.elralioWeb.ScriptErrorsSuppressed = true;
            this.elralioWeb.Size = new System.Drawing.Size(450, 380);
            // 
            // panContainer
            // 
            this.panContainer.Controls.Add(this.elralioWeb);
            this.panContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.panContainer.Enabled = false;
            this.panContainer.Location = new System.Drawing.Point(0, 0);
            this.panContainer.Name = "panContainer";
            this.panContainer.Size = new System.Drawing.Size(450, 380);
            // 
            // SOTHTMLControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panContainer);
            this.Name = "SOTHTMLControl";
            this.Size = new System.Drawing.Size(450, 428);
            this.panContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ELRALIOWebBrowser elralioWeb;
        private System.Windows.Forms.Panel panContainer;
    }
}
