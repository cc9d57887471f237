namespace ESCConsole
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            deviceList1 = new ESCDeviceFound.DeviceList();
            commandsList1 = new CommandsList();
            console1 = new Console();
            LStatus = new Label();
            SuspendLayout();
            // 
            // deviceList1
            // 
            deviceList1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            deviceList1.Location = new Point(353, 3);
            deviceList1.Margin = new Padding(2);
            deviceList1.Name = "deviceList1";
            deviceList1.Size = new Size(324, 212);
            deviceList1.TabIndex = 0;
            // 
            // commandsList1
            // 
            commandsList1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            commandsList1.AutoScroll = true;
            commandsList1.Location = new Point(2, 2);
            commandsList1.Margin = new Padding(5);
            commandsList1.Name = "commandsList1";
            commandsList1.Size = new Size(345, 460);
            commandsList1.TabIndex = 1;
            // 
            // console1
            // 
            console1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            console1.Location = new Point(353, 221);
            console1.Margin = new Padding(4);
            console1.Name = "console1";
            console1.Size = new Size(322, 246);
            console1.TabIndex = 2;
            // 
            // LStatus
            // 
            LStatus.AutoSize = true;
            LStatus.Location = new Point(367, 171);
            LStatus.Name = "LStatus";
            LStatus.Size = new Size(39, 15);
            LStatus.TabIndex = 3;
            LStatus.Text = "Status";
            // 
            // Form1
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(685, 475);
            Controls.Add(LStatus);
            Controls.Add(console1);
            Controls.Add(commandsList1);
            Controls.Add(deviceList1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            Name = "Form1";
            Text = "IMP ESC Console";
            Load += Form1_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private ESCDeviceFound.DeviceList deviceList1;
        private CommandsList commandsList1;
        private Console console1;
        private Label LStatus;

    }
}
