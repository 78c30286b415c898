namespace Demo_Project
{
    partial class DistributionHall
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
			this.radDiagram = new Telerik.WinControls.UI.RadDiagram();
			this.buttonSwitchOrientation = new System.Windows.Forms.Button();
			this.buttonRefresh = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.radDiagram)).BeginInit();
			this.SuspendLayout();
			// 
			// radDiagram
			// 
			this.radDiagram.Location = new System.Drawing.Point(13, 13);
			this.radDiagram.Name = "radDiagram";
			this.radDiagram.Size = new System.Drawing.Size(612, 425);
			this.radDiagram.TabIndex = 0;
			this.radDiagram.Text = "radDiagram";
			// 
			// buttonSwitchOrientation
			// 
			this.buttonSwitchOrientation.Location = new System.Drawing.Point(675, 209);
			this.buttonSwitchOrientation.Name = "buttonSwitchOrientation";
			this.buttonSwitchOrientation.Size = new System.Drawing.Size(75, 23);
			this.buttonSwitchOrientation.TabIndex = 2;
			this.buttonSwitchOrientation.Text = "Switch Rotation";
			this.buttonSwitchOrientation.UseVisualStyleBackColor = true;
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Location = new System.Drawing.Point(675, 274);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
			this.buttonRefresh.TabIndex = 3;
			this.buttonRefresh.Text = "Refresh";
			this.buttonRefresh.UseVisualStyleBackColor = true;
			// 
			// DistributionHall
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.buttonRefresh);
			this.Controls.Add(this.buttonSwitchOrientation);
			this.Controls.Add(this.radDiagram);
			this.Name = "DistributionHall";
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)(this.radDiagram)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
		private Telerik.WinControls.UI.RadDiagram radDiagram;
		private System.Windows.Forms.Button buttonSwitchOrientation;
		private System.Windows.Forms.Button buttonRefresh;
	}
}
