/*
 * A registration dialog collects a name, an eight-character product ID and an eight-character key.
 * register_Click checks them in that order and stops at the first failure with a message. It then
 * compares Authorise.encode of the ID with the parsed key, and on a match stores the entry through
 * Authorise.PutReg and closes. Cancel only warns and closes.
 */
using System;
using System.Windows.Forms;

namespace MTVtool
{
	/// <summary>
	/// regist の概要の説明です。
	/// </summary>
	public class regist : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox PID;
		private System.Windows.Forms.TextBox KEY;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox NAME;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.Button register;
		/// <summary>
		/// Owning main form; its setting.current is passed to PutReg when registration succeeds.
		/// </summary>
		main pForm;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.PID = new System.Windows.Forms.TextBox();
			this.KEY = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.NAME = new System.Windows.Forms.TextBox();
			this.cancel = new System.Windows.Forms.Button();
			this.register = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// PID
			// 
			this.PID.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.PID.Location = new System.Drawing.Point(101, 37);
			this.PID.MaxLength = 8;
			this.PID.Name = "PID";
			this.PID.Size = new System.Drawing.Size(68, 19);
			this.PID.TabIndex = 2;
			this.PID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// KEY
			// 
			this.KEY.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.KEY.Location = new System.Drawing.Point(101, 62);
			this.KEY.MaxLength = 8;
			this.KEY.Name = "KEY";
			this.KEY.Size = new System.Drawing.Size(68, 19);
			this.KEY.TabIndex = 3;
			this.KEY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(12, 37);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(82, 15);
			this.label3.TabIndex = 4;
			this.label3.Text = "プロダクツID";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.Location = new System.Drawing.Point(13, 62);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 15);
			this.label4.TabIndex = 5;
			this.label4.Text = "登録キー";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label5.Location = new System.Drawing.Point(13, 11);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(52, 15);
			this.label5.TabIndex = 7;
			this.label5.Text = "お名前";
			// 
			// NAME
			// 
			this.NAME.Location = new System.Drawing.Point(101, 12);
			this.NAME.MaxLength = 20;
			this.NAME.Name = "NAME";
			this.NAME.Size = new System.Drawing.Size(112, 19);
			this.NAME.TabIndex = 1;
			// 
			// cancel
			// 
			this.cancel.Location = new System.Drawing.Point(19, 91);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(59, 19);
			this.cancel.TabIndex = 5;
			this.cancel.Text = "cancel";
			this.cancel.UseVisualStyleBackColor = true;
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// register
			// 
			this.register.Location = new System.Drawing.Point(154, 91);
			this.register.Name = "register";
			this.register.Size = new System.Drawing.Size(59, 19);
			this.register.TabIndex = 4;
			this.register.Text = "登録";
			this.register.UseVisualStyleBackColor = true;
			this.register.Click += new System.EventHandler(this.register_Click);
			// 
			// regist
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(226, 122);
			this.ControlBox = false;
			this.Controls.Add(this.register);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.NAME);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.KEY);
			this.Controls.Add(this.PID);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "regist";
			this.Text = "MTVtool ユーザ登録";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		public regist(main F) {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			pForm = F;
		}

		private void cancel_Click(object sender, System.EventArgs e) {
			MessageBox.Show("未登録の場合 若干の機能制限がありますので、ご承知おきください。", Text, MessageBoxButtons.OK);
			Close();
		}

		private void register_Click(object sender, System.EventArgs e) {
			if (NAME.Text == "") {
				MessageBox.Show("ご面倒ですが、お名前を入力してください。", Text, MessageBoxButtons.OK);
				return;
			}
			// Any eight-character text that int.Parse accepts passes, for example "00001234".
			if (PID.Text.Length != 8 || is_numeric(PID.Text ) == false) {
				MessageBox.Show("プロダクツIDが不正です。", Text, MessageBoxButtons.OK);
				return;
			}
			if (KEY.Text.Length != 8 || is_numeric(KEY.Text)==false) {
				MessageBox.Show("アクティベーションキーが不正です。", Text, MessageBoxButtons.OK);
				return;
			}
			// The key text is parsed again here. Both earlier checks guarantee it parses.
			if (Authorise.encode(PID.Text) == int.Parse(KEY.Text)) {
				Authorise.PutReg(NAME.Text, int.Parse(KEY.Text), int.Parse(PID.Text), pForm.setting.current);
				MessageBox.Show("登録ありがとう御座いました。", Text, MessageBoxButtons.OK);
				Close();
				return;
			}
			MessageBox.Show("正しいプロダクツID・アクティベーションキーではありません！", Text, MessageBoxButtons.OK);
		}

		/// <summary>
		/// Returns true when int.Parse succeeds. Any exception it throws yields false.
		/// </summary>
		private bool is_numeric(string s) {
			try {
				int.Parse(s);
				return true;
			}catch { }
			return false;
		}


	}
}
