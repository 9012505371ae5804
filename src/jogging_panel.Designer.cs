namespace Astorino_app
{
    partial class jogging_panel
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
            j1_label = new Label();
            j1_minus_button = new Button();
            j1_plus_button = new Button();
            j2_label = new Label();
            j2_minus_button = new Button();
            j2_plus_button = new Button();
            j3_label = new Label();
            j3_minus_button = new Button();
            j3_plus_button = new Button();
            j4_label = new Label();
            j4_minus_button = new Button();
            j4_plus_button = new Button();
            j5_label = new Label();
            j5_minus_button = new Button();
            j5_plus_button = new Button();
            j6_label = new Label();
            j6_minus_button = new Button();
            j6_plus_button = new Button();
            Close_button = new Button();
            SuspendLayout();
            // 
            // j1_label
            // 
            j1_label.AutoSize = true;
            j1_label.Location = new Point(12, 16);
            j1_label.Name = "j1_label";
            j1_label.Size = new Size(17, 15);
            j1_label.TabIndex = 0;
            j1_label.Text = "J1";
            // 
            // j1_minus_button
            // 
            j1_minus_button.Location = new Point(40, 12);
            j1_minus_button.Name = "j1_minus_button";
            j1_minus_button.Size = new Size(75, 27);
            j1_minus_button.TabIndex = 1;
            j1_minus_button.Text = "-";
            j1_minus_button.UseVisualStyleBackColor = true;
            j1_minus_button.Click += j1_minus_button_Click;
            // 
            // j1_plus_button
            // 
            j1_plus_button.Location = new Point(121, 12);
            j1_plus_button.Name = "j1_plus_button";
            j1_plus_button.Size = new Size(75, 27);
            j1_plus_button.TabIndex = 2;
            j1_plus_button.Text = "+";
            j1_plus_button.UseVisualStyleBackColor = true;
            j1_plus_button.Click += j1_plus_button_Click;
            // 
            // j2_label
            // 
            j2_label.AutoSize = true;
            j2_label.Location = new Point(12, 45);
            j2_label.Name = "j2_label";
            j2_label.Size = new Size(17, 15);
            j2_label.TabIndex = 3;
            j2_label.Text = "J2";
            // 
            // j2_minus_button
            // 
            j2_minus_button.Location = new Point(40, 41);
            j2_minus_button.Name = "j2_minus_button";
            j2_minus_button.Size = new Size(75, 27);
            j2_minus_button.TabIndex = 4;
            j2_minus_button.Text = "-";
            j2_minus_button.UseVisualStyleBackColor = true;
            j2_minus_button.Click += j2_minus_button_Click;
            // 
            // j2_plus_button
            // 
            j2_plus_button.Location = new Point(121, 41);
            j2_plus_button.Name = "j2_plus_button";
            j2_plus_button.Size = new Size(75, 27);
            j2_plus_button.TabIndex = 5;
            j2_plus_button.Text = "+";
            j2_plus_button.UseVisualStyleBackColor = true;
            j2_plus_button.Click += j2_plus_button_Click;
            // 
            // j3_label
            // 
            j3_label.AutoSize = true;
            j3_label.Location = new Point(12, 74);
            j3_label.Name = "j3_label";
            j3_label.Size = new Size(17, 15);
            j3_label.TabIndex = 6;
            j3_label.Text = "J3";
            // 
            // j3_minus_button
            // 
            j3_minus_button.Location = new Point(40, 70);
            j3_minus_button.Name = "j3_minus_button";
            j3_minus_button.Size = new Size(75, 27);
            j3_minus_button.TabIndex = 7;
            j3_minus_button.Text = "-";
            j3_minus_button.UseVisualStyleBackColor = true;
            j3_minus_button.Click += j3_minus_button_Click;
            // 
            // j3_plus_button
            // 
            j3_plus_button.Location = new Point(121, 70);
            j3_plus_button.Name = "j3_plus_button";
            j3_plus_button.Size = new Size(75, 27);
            j3_plus_button.TabIndex = 8;
            j3_plus_button.Text = "+";
            j3_plus_button.UseVisualStyleBackColor = true;
            j3_plus_button.Click += j3_plus_button_Click;
            // 
            // j4_label
            // 
            j4_label.AutoSize = true;
            j4_label.Location = new Point(12, 103);
            j4_label.Name = "j4_label";
            j4_label.Size = new Size(17, 15);
            j4_label.TabIndex = 9;
            j4_label.Text = "J4";
            // 
            // j4_minus_button
            // 
            j4_minus_button.Location = new Point(40, 99);
            j4_minus_button.Name = "j4_minus_button";
            j4_minus_button.Size = new Size(75, 27);
            j4_minus_button.TabIndex = 10;
            j4_minus_button.Text = "-";
            j4_minus_button.UseVisualStyleBackColor = true;
            j4_minus_button.Click += j4_minus_button_Click;
            // 
            // j4_plus_button
            // 
            j4_plus_button.Location = new Point(121, 99);
            j4_plus_button.Name = "j4_plus_button";
            j4_plus_button.Size = new Size(75, 27);
            j4_plus_button.TabIndex = 11;
            j4_plus_button.Text = "+";
            j4_plus_button.UseVisualStyleBackColor = true;
            j4_plus_button.Click += j4_plus_button_Click;
            // 
            // j5_label
            // 
            j5_label.AutoSize = true;
            j5_label.Location = new Point(12, 132);
            j5_label.Name = "j5_label";
            j5_label.Size = new Size(17, 15);
            j5_label.TabIndex = 12;
            j5_label.Text = "J5";
            // 
            // j5_minus_button
            // 
            j5_minus_button.Location = new Point(40, 128);
            j5_minus_button.Name = "j5_minus_button";
            j5_minus_button.Size = new Size(75, 27);
            j5_minus_button.TabIndex = 13;
            j5_minus_button.Text = "-";
            j5_minus_button.UseVisualStyleBackColor = true;
            j5_minus_button.Click += j5_minus_button_Click;
            // 
            // j5_plus_button
            // 
            j5_plus_button.Location = new Point(121, 128);
            j5_plus_button.Name = "j5_plus_button";
            j5_plus_button.Size = new Size(75, 27);
            j5_plus_button.TabIndex = 14;
            j5_plus_button.Text = "+";
            j5_plus_button.UseVisualStyleBackColor = true;
            j5_plus_button.Click += j5_plus_button_Click;
            // 
            // j6_label
            // 
            j6_label.AutoSize = true;
            j6_label.Location = new Point(12, 161);
            j6_label.Name = "j6_label";
            j6_label.Size = new Size(17, 15);
            j6_label.TabIndex = 15;
            j6_label.Text = "J6";
            // 
            // j6_minus_button
            // 
            j6_minus_button.Location = new Point(40, 157);
            j6_minus_button.Name = "j6_minus_button";
            j6_minus_button.Size = new Size(75, 27);
            j6_minus_button.TabIndex = 16;
            j6_minus_button.Text = "-";
            j6_minus_button.UseVisualStyleBackColor = true;
            j6_minus_button.Click += j6_minus_button_Click;
            // 
            // j6_plus_button
            // 
            j6_plus_button.Location = new Point(121, 157);
            j6_plus_button.Name = "j6_plus_button";
            j6_plus_button.Size = new Size(75, 27);
            j6_plus_button.TabIndex = 17;
            j6_plus_button.Text = "+";
            j6_plus_button.UseVisualStyleBackColor = true;
            j6_plus_button.Click += j6_plus_button_Click;
            // 
            // Close_button
            // 
            Close_button.Location = new Point(121, 186);
            Close_button.Name = "Close_button";
            Close_button.Size = new Size(75, 27);
            Close_button.TabIndex = 18;
            Close_button.Text = "Close";
            Close_button.UseVisualStyleBackColor = true;
            Close_button.Click += Close_button_Click;
            // 
            // jogging_panel
            // 
            AcceptButton = Close_button;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(208, 221);
            ControlBox = false;
            Controls.Add(Close_button);
            Controls.Add(j6_plus_button);
            Controls.Add(j6_minus_button);
            Controls.Add(j6_label);
            Controls.Add(j5_plus_button);
            Controls.Add(j5_minus_button);
            Controls.Add(j5_label);
            Controls.Add(j4_plus_button);
            Controls.Add(j4_minus_button);
            Controls.Add(j4_label);
            Controls.Add(j3_plus_button);
            Controls.Add(j3_minus_button);
            Controls.Add(j3_label);
            Controls.Add(j2_plus_button);
            Controls.Add(j2_minus_button);
            Controls.Add(j2_label);
            Controls.Add(j1_plus_button);
            Controls.Add(j1_minus_button);
            Controls.Add(j1_label);
            MaximizeBox = false;
            Name = "jogging_panel";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Jogging";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label j1_label;
        private Button j1_minus_button;
        private Button j1_plus_button;
        private Label j2_label;
        private Button j2_minus_button;
        private Button j2_plus_button;
        private Label j3_label;
        private Button j3_minus_button;
        private Button j3_plus_button;
        private Label j4_label;
        private Button j4_minus_button;
        private Button j4_plus_button;
        private Label j5_label;
        private Button j5_minus_button;
        private Button j5_plus_button;
        private Label j6_label;
        private Button j6_minus_button;
        private Button j6_plus_button;
        private Button Close_button;
    }
}
