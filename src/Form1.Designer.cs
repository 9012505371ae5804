namespace Astorino_app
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
            go_home_button = new Button();
            connect_button = new Button();
            disconnect_button = new Button();
            j1_box = new TextBox();
            j2_box = new TextBox();
            j3_box = new TextBox();
            j6_box = new TextBox();
            j5_box = new TextBox();
            j4_box = new TextBox();
            j1_label = new Label();
            j2_label = new Label();
            j3_label = new Label();
            label_j6 = new Label();
            label_j5 = new Label();
            label_j4 = new Label();
            Motor_on_off_button = new Button();
            zeroing_button = new Button();
            jogging = new Button();
            SuspendLayout();
            // 
            // go_home_button
            // 
            go_home_button.Location = new Point(63, 35);
            go_home_button.Name = "go_home_button";
            go_home_button.Size = new Size(75, 52);
            go_home_button.TabIndex = 0;
            go_home_button.Text = "Go Home";
            go_home_button.UseVisualStyleBackColor = true;
            go_home_button.Click += go_home_Click;
            // 
            // connect_button
            // 
            connect_button.Location = new Point(63, 122);
            connect_button.Name = "connect_button";
            connect_button.Size = new Size(75, 23);
            connect_button.TabIndex = 2;
            connect_button.Text = "Connect";
            connect_button.UseVisualStyleBackColor = true;
            connect_button.Click += connect_button_Click;
            // 
            // disconnect_button
            // 
            disconnect_button.Location = new Point(212, 122);
            disconnect_button.Name = "disconnect_button";
            disconnect_button.Size = new Size(75, 23);
            disconnect_button.TabIndex = 3;
            disconnect_button.Text = "Disconnect";
            disconnect_button.UseVisualStyleBackColor = true;
            disconnect_button.Click += disconnect_button_Click;
            // 
            // j1_box
            // 
            j1_box.Location = new Point(63, 169);
            j1_box.Name = "j1_box";
            j1_box.ReadOnly = true;
            j1_box.ScrollBars = ScrollBars.Horizontal;
            j1_box.Size = new Size(75, 23);
            j1_box.TabIndex = 4;
            j1_box.Text = "0.00";
            // 
            // j2_box
            // 
            j2_box.Location = new Point(63, 198);
            j2_box.Name = "j2_box";
            j2_box.ReadOnly = true;
            j2_box.Size = new Size(75, 23);
            j2_box.TabIndex = 5;
            j2_box.Text = "0.00";
            // 
            // j3_box
            // 
            j3_box.Location = new Point(63, 227);
            j3_box.Name = "j3_box";
            j3_box.ReadOnly = true;
            j3_box.Size = new Size(75, 23);
            j3_box.TabIndex = 6;
            j3_box.Text = "0.00";
            // 
            // j6_box
            // 
            j6_box.Location = new Point(212, 227);
            j6_box.Name = "j6_box";
            j6_box.ReadOnly = true;
            j6_box.Size = new Size(75, 23);
            j6_box.TabIndex = 9;
            j6_box.Text = "0.00";
            // 
            // j5_box
            // 
            j5_box.Location = new Point(212, 198);
            j5_box.Name = "j5_box";
            j5_box.ReadOnly = true;
            j5_box.Size = new Size(75, 23);
            j5_box.TabIndex = 8;
            j5_box.Text = "0.00";
            // 
            // j4_box
            // 
            j4_box.Location = new Point(212, 169);
            j4_box.Name = "j4_box";
            j4_box.ReadOnly = true;
            j4_box.Size = new Size(75, 23);
            j4_box.TabIndex = 7;
            j4_box.Text = "0.00";
            // 
            // j1_label
            // 
            j1_label.AutoSize = true;
            j1_label.Location = new Point(40, 172);
            j1_label.Name = "j1_label";
            j1_label.Size = new Size(17, 15);
            j1_label.TabIndex = 10;
            j1_label.Text = "J1";
            // 
            // j2_label
            // 
            j2_label.AutoSize = true;
            j2_label.Location = new Point(40, 198);
            j2_label.Name = "j2_label";
            j2_label.Size = new Size(17, 15);
            j2_label.TabIndex = 11;
            j2_label.Text = "J2";
            // 
            // j3_label
            // 
            j3_label.AutoSize = true;
            j3_label.Location = new Point(40, 227);
            j3_label.Name = "j3_label";
            j3_label.Size = new Size(17, 15);
            j3_label.TabIndex = 12;
            j3_label.Text = "J3";
            // 
            // label_j6
            // 
            label_j6.AutoSize = true;
            label_j6.Location = new Point(189, 227);
            label_j6.Name = "label_j6";
            label_j6.Size = new Size(17, 15);
            label_j6.TabIndex = 15;
            label_j6.Text = "J6";
            // 
            // label_j5
            // 
            label_j5.AutoSize = true;
            label_j5.Location = new Point(189, 198);
            label_j5.Name = "label_j5";
            label_j5.Size = new Size(17, 15);
            label_j5.TabIndex = 14;
            label_j5.Text = "J5";
            // 
            // label_j4
            // 
            label_j4.AutoSize = true;
            label_j4.Location = new Point(189, 172);
            label_j4.Name = "label_j4";
            label_j4.Size = new Size(17, 15);
            label_j4.TabIndex = 13;
            label_j4.Text = "J4";
            // 
            // Motor_on_off_button
            // 
            Motor_on_off_button.BackColor = Color.Red;
            Motor_on_off_button.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            Motor_on_off_button.Location = new Point(315, 43);
            Motor_on_off_button.Name = "Motor_on_off_button";
            Motor_on_off_button.Size = new Size(98, 85);
            Motor_on_off_button.TabIndex = 16;
            Motor_on_off_button.Text = "Motors Off";
            Motor_on_off_button.UseVisualStyleBackColor = false;
            Motor_on_off_button.Click += Motor_on_off_Click;
            // 
            // zeroing_button
            // 
            zeroing_button.BackColor = Color.Red;
            zeroing_button.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            zeroing_button.Location = new Point(315, 136);
            zeroing_button.Name = "zeroing_button";
            zeroing_button.Size = new Size(98, 85);
            zeroing_button.TabIndex = 17;
            zeroing_button.Text = "Zeroing";
            zeroing_button.UseVisualStyleBackColor = false;
            zeroing_button.Click += zeroing_Click;
            // 
            // jogging
            // 
            jogging.Location = new Point(212, 35);
            jogging.Name = "jogging";
            jogging.Size = new Size(75, 52);
            jogging.TabIndex = 18;
            jogging.Text = "Jogging";
            jogging.UseVisualStyleBackColor = true;
            jogging.Click += jogging_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new Size(459, 283);
            Controls.Add(jogging);
            Controls.Add(zeroing_button);
            Controls.Add(Motor_on_off_button);
            Controls.Add(label_j6);
            Controls.Add(label_j5);
            Controls.Add(label_j4);
            Controls.Add(j3_label);
            Controls.Add(j2_label);
            Controls.Add(j1_label);
            Controls.Add(j6_box);
            Controls.Add(j5_box);
            Controls.Add(j4_box);
            Controls.Add(j3_box);
            Controls.Add(j2_box);
            Controls.Add(j1_box);
            Controls.Add(disconnect_button);
            Controls.Add(connect_button);
            Controls.Add(go_home_button);
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MyAstorino";
            Load += Form1_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button go_home_button;
        private Button connect_button;
        private Button disconnect_button;
        private TextBox j1_box;
        private TextBox j2_box;
        private TextBox j3_box;
        private TextBox j6_box;
        private TextBox j5_box;
        private TextBox j4_box;
        private Label j1_label;
        private Label j2_label;
        private Label j3_label;
        private Label label_j6;
        private Label label_j5;
        private Label label_j4;
        private Button Motor_on_off_button;
        private Button zeroing_button;
        private Button jogging;
    }
}
