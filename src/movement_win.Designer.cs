namespace Astorino_app
{
    partial class movement_win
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
            warning_label = new Label();
            OK_button = new Button();
            Stop_button = new Button();
            SuspendLayout();
            // 
            // warning_label
            // 
            warning_label.AutoSize = true;
            warning_label.Location = new Point(12, 31);
            warning_label.Name = "warning_label";
            warning_label.Size = new Size(250, 15);
            warning_label.TabIndex = 0;
            warning_label.Text = "The robot is moving! Keep clear of the arm.";
            warning_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // OK_button
            // 
            OK_button.Location = new Point(106, 51);
            OK_button.Name = "OK_button";
            OK_button.Size = new Size(75, 27);
            OK_button.TabIndex = 1;
            OK_button.Text = "OK";
            OK_button.UseVisualStyleBackColor = true;
            OK_button.Click += OK_button_Click;
            // 
            // Stop_button
            // 
            Stop_button.BackColor = Color.Red;
            Stop_button.Location = new Point(187, 51);
            Stop_button.Name = "Stop_button";
            Stop_button.Size = new Size(75, 27);
            Stop_button.TabIndex = 2;
            Stop_button.Text = "Stop";
            Stop_button.UseVisualStyleBackColor = false;
            Stop_button.Click += Stop_button_Click;
            // 
            // movement_win
            // 
            AcceptButton = OK_button;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(274, 86);
            ControlBox = false;
            Controls.Add(Stop_button);
            Controls.Add(OK_button);
            Controls.Add(warning_label);
            MaximizeBox = false;
            Name = "movement_win";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Robot moving";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label warning_label;
        private Button OK_button;
        private Button Stop_button;
    }
}
