namespace ORNetGui
{
    partial class LinkSproc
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

        private void InitializeComponent()
        {
            this.lblSproc = new System.Windows.Forms.Label();
            this.cbSprocs = new System.Windows.Forms.ComboBox();
            this.lblParameters = new System.Windows.Forms.Label();
            this.tlpParameters = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSproc
            // 
            this.lblSproc.AutoSize = true;
            this.lblSproc.Location = new System.Drawing.Point(12, 15);
            this.lblSproc.Name = "lblSproc";
            this.lblSproc.Text = "Stored procedure:";
            // 
            // cbSprocs
            // 
            this.cbSprocs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSprocs.Location = new System.Drawing.Point(125, 12);
            this.cbSprocs.Name = "cbSprocs";
            this.cbSprocs.Size = new System.Drawing.Size(283, 21);
            this.cbSprocs.TabIndex = 0;
            this.cbSprocs.SelectedIndexChanged += new System.EventHandler(this.cbSprocs_SelectedIndexChanged);
            // 
            // lblParameters
            // 
            this.lblParameters.AutoSize = true;
            this.lblParameters.Location = new System.Drawing.Point(12, 45);
            this.lblParameters.Name = "lblParameters";
            this.lblParameters.Text = "Property for each parameter:";
            // 
            // tlpParameters
            // 
            this.tlpParameters.AutoScroll = true;
            this.tlpParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpParameters.ColumnCount = 2;
            this.tlpParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpParameters.Location = new System.Drawing.Point(12, 63);
            this.tlpParameters.Name = "tlpParameters";
            this.tlpParameters.Padding = new System.Windows.Forms.Padding(0, 0, 18, 0);
            this.tlpParameters.Size = new System.Drawing.Size(396, 190);
            this.tlpParameters.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(252, 265);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(333, 265);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // LinkSproc
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.lblSproc);
            this.Controls.Add(this.cbSprocs);
            this.Controls.Add(this.lblParameters);
            this.Controls.Add(this.tlpParameters);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LinkSproc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set SPROC";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSproc;
        private System.Windows.Forms.ComboBox cbSprocs;
        private System.Windows.Forms.Label lblParameters;
        private System.Windows.Forms.TableLayoutPanel tlpParameters;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
