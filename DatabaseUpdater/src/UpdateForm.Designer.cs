namespace DatabaseUpdater
{
	partial class UpdateForm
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
			if(disposing && (components != null))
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.lbLateestDBVersion = new System.Windows.Forms.Label();
			this.lbLateestDBVersionLabel = new System.Windows.Forms.Label();
			this.lbLocalDBVersionLabel = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lbLocalDBVersion = new System.Windows.Forms.Label();
			this.btLocalAdvanceOptions = new System.Windows.Forms.Button();
			this.lbSSDBVersionLabel = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btSSAdvanceOptions = new System.Windows.Forms.Button();
			this.lbSSDBVersion = new System.Windows.Forms.Label();
			this.btUpdate = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.btRefresh = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lbLateestDBVersion);
			this.panel1.Controls.Add(this.lbLateestDBVersionLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(800, 44);
			this.panel1.TabIndex = 0;
			// 
			// lbLateestDBVersion
			// 
			this.lbLateestDBVersion.AutoSize = true;
			this.lbLateestDBVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLateestDBVersion.Location = new System.Drawing.Point(201, 13);
			this.lbLateestDBVersion.Name = "lbLateestDBVersion";
			this.lbLateestDBVersion.Size = new System.Drawing.Size(52, 17);
			this.lbLateestDBVersion.TabIndex = 1;
			this.lbLateestDBVersion.Text = "1.0.0.0";
			// 
			// lbLateestDBVersionLabel
			// 
			this.lbLateestDBVersionLabel.AutoSize = true;
			this.lbLateestDBVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLateestDBVersionLabel.Location = new System.Drawing.Point(13, 13);
			this.lbLateestDBVersionLabel.Name = "lbLateestDBVersionLabel";
			this.lbLateestDBVersionLabel.Size = new System.Drawing.Size(134, 17);
			this.lbLateestDBVersionLabel.TabIndex = 0;
			this.lbLateestDBVersionLabel.Text = "Lateest DB Version:";
			// 
			// lbLocalDBVersionLabel
			// 
			this.lbLocalDBVersionLabel.AutoSize = true;
			this.lbLocalDBVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLocalDBVersionLabel.Location = new System.Drawing.Point(12, 12);
			this.lbLocalDBVersionLabel.Name = "lbLocalDBVersionLabel";
			this.lbLocalDBVersionLabel.Size = new System.Drawing.Size(121, 17);
			this.lbLocalDBVersionLabel.TabIndex = 0;
			this.lbLocalDBVersionLabel.Text = "Local DB Version:";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lbLocalDBVersion);
			this.panel2.Controls.Add(this.lbLocalDBVersionLabel);
			this.panel2.Controls.Add(this.btLocalAdvanceOptions);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 44);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(800, 43);
			this.panel2.TabIndex = 1;
			// 
			// lbLocalDBVersion
			// 
			this.lbLocalDBVersion.AutoSize = true;
			this.lbLocalDBVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLocalDBVersion.Location = new System.Drawing.Point(201, 12);
			this.lbLocalDBVersion.Name = "lbLocalDBVersion";
			this.lbLocalDBVersion.Size = new System.Drawing.Size(52, 17);
			this.lbLocalDBVersion.TabIndex = 2;
			this.lbLocalDBVersion.Text = "1.0.0.0";
			// 
			// btLocalAdvanceOptions
			// 
			this.btLocalAdvanceOptions.Location = new System.Drawing.Point(654, 3);
			this.btLocalAdvanceOptions.Name = "btLocalAdvanceOptions";
			this.btLocalAdvanceOptions.Size = new System.Drawing.Size(134, 34);
			this.btLocalAdvanceOptions.TabIndex = 2;
			this.btLocalAdvanceOptions.Text = "Advance Options";
			this.btLocalAdvanceOptions.UseVisualStyleBackColor = true;
			// 
			// lbSSDBVersionLabel
			// 
			this.lbSSDBVersionLabel.AutoSize = true;
			this.lbSSDBVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSSDBVersionLabel.Location = new System.Drawing.Point(13, 13);
			this.lbSSDBVersionLabel.Name = "lbSSDBVersionLabel";
			this.lbSSDBVersionLabel.Size = new System.Drawing.Size(167, 17);
			this.lbSSDBVersionLabel.TabIndex = 0;
			this.lbSSDBVersionLabel.Text = "Store Server DB Version:";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.btSSAdvanceOptions);
			this.panel3.Controls.Add(this.lbSSDBVersion);
			this.panel3.Controls.Add(this.lbSSDBVersionLabel);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 87);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(800, 43);
			this.panel3.TabIndex = 2;
			// 
			// btSSAdvanceOptions
			// 
			this.btSSAdvanceOptions.Location = new System.Drawing.Point(654, 4);
			this.btSSAdvanceOptions.Name = "btSSAdvanceOptions";
			this.btSSAdvanceOptions.Size = new System.Drawing.Size(134, 34);
			this.btSSAdvanceOptions.TabIndex = 4;
			this.btSSAdvanceOptions.Text = "Advance Options";
			this.btSSAdvanceOptions.UseVisualStyleBackColor = true;
			// 
			// lbSSDBVersion
			// 
			this.lbSSDBVersion.AutoSize = true;
			this.lbSSDBVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSSDBVersion.Location = new System.Drawing.Point(201, 13);
			this.lbSSDBVersion.Name = "lbSSDBVersion";
			this.lbSSDBVersion.Size = new System.Drawing.Size(52, 17);
			this.lbSSDBVersion.TabIndex = 3;
			this.lbSSDBVersion.Text = "1.0.0.0";
			// 
			// btUpdate
			// 
			this.btUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btUpdate.Location = new System.Drawing.Point(662, 396);
			this.btUpdate.Name = "btUpdate";
			this.btUpdate.Size = new System.Drawing.Size(117, 42);
			this.btUpdate.TabIndex = 3;
			this.btUpdate.Text = "Update";
			this.btUpdate.UseVisualStyleBackColor = true;
			// 
			// btCancel
			// 
			this.btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCancel.Location = new System.Drawing.Point(513, 396);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(117, 42);
			this.btCancel.TabIndex = 4;
			this.btCancel.Text = "Cancel";
			this.btCancel.UseVisualStyleBackColor = true;
			// 
			// btRefresh
			// 
			this.btRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btRefresh.Location = new System.Drawing.Point(365, 396);
			this.btRefresh.Name = "btRefresh";
			this.btRefresh.Size = new System.Drawing.Size(117, 42);
			this.btRefresh.TabIndex = 5;
			this.btRefresh.Text = "Refresh";
			this.btRefresh.UseVisualStyleBackColor = true;
			// 
			// UpdateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.btRefresh);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btUpdate);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "UpdateForm";
			this.Text = "Update Database";
			this.Load += new System.EventHandler(this.UpdateForm_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
