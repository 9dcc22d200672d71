namespace Mesaj
{
    partial class mesaj
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mesaj));
            this.pnl_Scroll = new System.Windows.Forms.Panel();
            this.button = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnl_Scroll
            // 
            this.pnl_Scroll.AutoScroll = true;
            this.pnl_Scroll.Location = new System.Drawing.Point(13, 13);
            this.pnl_Scroll.Name = "pnl_Scroll";
            this.pnl_Scroll.Size = new System.Drawing.Size(191, 203);
            this.pnl_Scroll.TabIndex = 0;
            this.pnl_Scroll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseDown);
            this.pnl_Scroll.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            this.pnl_Scroll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseUp);
            // 
            // button
            // 
            this.button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button.Location = new System.Drawing.Point(94, 0);
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(58, 23);
            this.button.TabIndex = 0;
            this.button.Text = "Temizle";
            this.button.UseVisualStyleBackColor = true;
            this.button.Click += new System.EventHandler(this.button_Click);
            // 
            // button_Close
            // 
            this.button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Close.Location = new System.Drawing.Point(158, 0);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(58, 23);
            this.button_Close.TabIndex = 1;
            this.button_Close.Text = "Kapat";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // mesaj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(216, 228);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button);
            this.Controls.Add(this.pnl_Scroll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "mesaj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "mesaj";
            this.Load += new System.EventHandler(this.mesaj_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnl_Scroll;
        private System.Windows.Forms.Button button;
        private System.Windows.Forms.Button button_Close;
    }
}
