namespace ESCConsole
{
    partial class Console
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
            this.TBOutput = new TextBox();
            this.TBIn = new TextBox();
            this.BSend = new Button();
            this.SuspendLayout();
            // 
            // TBOutput
            // 
            this.TBOutput.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TBOutput.Location = new Point(1, 1);
            this.TBOutput.Margin = new Padding(1);
            this.TBOutput.Multiline = true;
            this.TBOutput.Name = "TBOutput";
            this.TBOutput.ScrollBars = ScrollBars.Vertical;
            this.TBOutput.Size = new Size(433, 339);
            this.TBOutput.TabIndex = 0;
            // 
            // TBIn
            // 
            this.TBIn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TBIn.Location = new Point(1, 342);
            this.TBIn.Margin = new Padding(1);
            this.TBIn.Name = "TBIn";
            this.TBIn.Size = new Size(353, 23);
            this.TBIn.TabIndex = 1;
            this.TBIn.TextChanged += this.TBIn_TextChanged;
            this.TBIn.KeyDown += this.TBIn_KeyDown;

            // 
            // BSend
            // 
            this.BSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BSend.Location = new Point(356, 342);
            this.BSend.Margin = new Padding(1);
            this.BSend.Name = "BSend";
            this.BSend.Size = new Size(76, 23);
            this.BSend.TabIndex = 2;
            this.BSend.Text = "Send";
            this.BSend.UseVisualStyleBackColor = true;
            this.BSend.Click += this.BSend_Click;
            // 
            // Console
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.BSend);
            this.Controls.Add(this.TBIn);
            this.Controls.Add(this.TBOutput);
            this.Margin = new Padding(2);
            this.Name = "Console";
            this.Size = new Size(434, 367);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TextBox TBOutput;
        private TextBox TBIn;
        private Button BSend;
    }
}
