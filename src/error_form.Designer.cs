namespace Astorino_app
{
    partial class error_form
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
            error_label = new Label();
            Close_button = new Button();
            SuspendLayout();
            // 
            // error_label
            // 
            error_label.AutoSize = true;
            error_label.Location = new Point(12, 31);
            error_label.Name = "error_label";
            error_label.Size = new Size(63, 15);
            error_label.TabIndex = 0;
            error_label.Text = "error_code";
            error_label.TextAlign = ContentAlignment.MiddleCenter;
            error_label.Click += error_label_Click;
            // 
            // Close_button
            // 
            Close_button.Location = new Point(187, 51);
            Close_button.Name = "Close_button";
            Close_button.Size = new Size(75, 23);
            Close_button.TabIndex = 1;
            Close_button.Text = "Close";
            Close_button.UseVisualStyleBackColor = true;
            Close_button.Click += Close_button_Click;
            // 
            // error_form
            // 
            AcceptButton = Close_button;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(274, 86);
            ControlBox = false;
            Controls.Add(Close_button);
            Controls.Add(error_label);
            MaximizeBox = false;
            Name = "error_form";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Error";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label error_label;
        private Button Close_button;
    }
}
