namespace ESCDeviceFound
{
    partial class DeviceList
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBDevices = new ListBox();
            this.SuspendLayout();
            // 
            // LBDevices
            // 
            this.LBDevices.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.LBDevices.Location = new Point(1, 1);
            this.LBDevices.Margin = new Padding(1);
            this.LBDevices.Name = "LBDevices";
            this.LBDevices.Size = new Size(322, 160);
            this.LBDevices.TabIndex = 0;
            // 
            // DeviceList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.LBDevices);
            this.Margin = new Padding(2);
            this.Name = "DeviceList";
            this.Size = new Size(324, 212);
            this.Load += this.DeviceList_Load;
            this.ResumeLayout(false);
        }

        #endregion

        private ListBox LBDevices;
    }
}
