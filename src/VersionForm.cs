/*
 * Dialog that shows the license state kept in config.free_version and lets the user register by
 * entering an address. check sends the address to a remote page, sets free_version to "0" only on
 * the reply "1" and to "1" otherwise, then saves the config. IsChange records edits to the address
 * box, so closing the form saves the text and runs check again if it changed since loading or the
 * last check.
 */
namespace WebBrowser
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Text;
	using System.IO;

	/// <summary>
	/// バージョン画面
	/// </summary>
	public class VersionForm : System.Windows.Forms.Form{
		 private MySite mySite = MySite.GetInstance();
		 private Config config = Config.GetInstance();
		 private Sound sound = Sound.GetInstance();
		 private Form1 form1;
		 private System.Windows.Forms.Button button1;

		private System.Windows.Forms.Label label3;
		 private System.Windows.Forms.TextBox txt_usermail;
		private System.Windows.Forms.Label label4;
		 private System.Windows.Forms.Label label5;
		 private System.Windows.Forms.Button button2;
		 /// <summary>
		 /// Set by every TextChanged event and cleared after loading and after each check.
		 /// </summary>
		 private bool IsChange = false;

		/// <summary>
		/// フォームの作成
		/// </summary>
		public VersionForm(){
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// The form defaults are true, so inverting them hides both the maximize and the
			// minimize box.
			this.MaximizeBox = !this.MaximizeBox;
			this.MinimizeBox = !this.MinimizeBox;

		}

		/// <summary>
		/// Form1の設定
		/// </summary>
		public void setForm1(Form1 form1){
			this.form1 = form1;

		}

		private void button1_Click(object sender, System.EventArgs e) {
			sound.Play(1);
			this.Close();
		}




		private void VersionForm_Load(object sender, System.EventArgs e) {
			///フリー版チェック
			String free_flg = config.free_version;
			this.txt_usermail.Text = config.usermail;
			this.txt_usermail.SelectionStart=0;
			this.txt_usermail.SelectionLength=0;
			if("1".Equals(free_flg)){
				this.label3.Text = "無料版";
			}else{
				this.label3.Text = "正式版";
			}

			// Setting txt_usermail.Text above raises TextChanged, so the flag is reset here to
			// stop closing from running a check for the loaded value.
			IsChange = false;

		}

		private void button2_Click(object sender, System.EventArgs e) {
			sound.Play(1);
			check();
		}

		/// <summary>
		/// 正式版登録
		/// </summary>
		private void check(){
			// An empty box marks the free state and saves it without any network call.
			string usermail = this.txt_usermail.Text;
			if("".Equals(usermail)){
				config.free_version = "1";
				config.Save();
				this.label3.Text = "無料版";
				IsChange = false;
				this.txt_usermail.Focus();

				sound.Play(205);
				MessageBox.Show("ご登録のメールアドレス(パスワード)が正しくありません。","登録完了");
				IsChange = false;
				return;
			}

			try{
				// The address is escaped with EscapeDataString so characters such as & or @ stay
				// inside the mail parameter.
				System.Net.HttpWebRequest req = (System.Net.HttpWebRequest) System.Net.WebRequest.Create("http://shop.example/yahooauction/check/mailcheck.php?mail="+Uri.EscapeDataString(usermail));
				System.Net.HttpWebResponse res = (System.Net.HttpWebResponse) req.GetResponse();

				System.Text.Encoding enc = System.Text.Encoding.GetEncoding("shift_jis");

				System.IO.Stream st = res.GetResponseStream();
				System.IO.StreamReader sr = new System.IO.StreamReader(st, enc);

				string str = sr.ReadToEnd();
				sr.Close();

				// Only the exact reply "1" marks the full version; any other body, including one
				// with a trailing line break, marks the free version.
				if("1".Equals(str)){
					config.free_version = "0";
					config.Save();
					this.label3.Text = "正式版";
					sound.Play(103);
					MessageBox.Show("ご登録ありがとうございます。","登録完了");
				}else{
					config.free_version = "1";
					config.Save();
					this.label3.Text = "無料版";

					sound.Play(205);
					MessageBox.Show("ご登録のメールアドレス(パスワード)が正しくありません。","登録完了");
				}
			}catch(Exception){
				// A network or read failure leaves free_version and label3 unchanged and only
				// shows a notice.
				try{
					MessageBox.Show("ネットに繋がる状態で登録して下さい。","確認");
				}catch(Exception){
				}
			}
			IsChange = false;
		}

		private void VersionForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			config.usermail = this.txt_usermail.Text;
			config.Save();

			// Runs after the address is saved, so check works on the same text that was just
			// stored.
			if(IsChange){
				check();
			}
		}

		private void button3_Click(object sender, System.EventArgs e) {
			sound.Play(1);
			mySite.siteCheck = true;
			// The second argument true opens the page in a new window instead of the embedded
			// browser.
			webBrowser1.Navigate("http://shop.example/nanaco/map/",true);
		}

		/// <summary>
		/// Linked to a 1x1 button with DialogResult Cancel, so the Escape key also closes the
		/// dialog.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e) {
			sound.Play(1);
			this.Close();
		}

		private void button5_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		private void txt_usermail_TextChanged(object sender, System.EventArgs e) {
			IsChange = true;
		}
		protected override void Dispose( bool disposing ) {
			if( disposing ){
				if (components != null){ 
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionForm));
			this.button1 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.txt_usermail = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Location = new System.Drawing.Point(326, 396);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 23);
			this.button1.TabIndex = 4;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(173, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(59, 15);
			this.label3.TabIndex = 10;
			this.label3.Text = "ﾗｲｾﾝｽ";
			// 
			// txt_usermail
			// 
			this.txt_usermail.Location = new System.Drawing.Point(391, 61);
			this.txt_usermail.MaxLength = 100;
			this.txt_usermail.Name = "txt_usermail";
			this.txt_usermail.Size = new System.Drawing.Size(170, 19);
			this.txt_usermail.TabIndex = 2;
			this.txt_usermail.TextChanged += new System.EventHandler(this.txt_usermail_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.Location = new System.Drawing.Point(100, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(74, 15);
			this.label4.TabIndex = 9;
			this.label4.Text = "ライセンス";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label5.Location = new System.Drawing.Point(238, 64);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(147, 15);
			this.label5.TabIndex = 7;
			this.label5.Text = "ﾒｰﾙｱﾄﾞﾚｽ(ﾊﾟｽﾜｰﾄﾞ)";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(565, 59);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(67, 23);
			this.button2.TabIndex = 3;
			this.button2.Text = "登録";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(204, 396);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(100, 23);
			this.button3.TabIndex = 1;
			this.button3.TabStop = false;
			this.button3.Text = "ホームページ";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button4
			// 
			this.button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button4.Location = new System.Drawing.Point(231, 231);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(1, 1);
			this.button4.TabIndex = 13;
			this.button4.TabStop = false;
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// webBrowser1
			// 
			this.webBrowser1.Location = new System.Drawing.Point(7, 18);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(10, 10);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(596, 263);
			this.webBrowser1.TabIndex = 14;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.webBrowser1);
			this.groupBox1.Location = new System.Drawing.Point(19, 93);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(613, 297);
			this.groupBox1.TabIndex = 15;
			this.groupBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(80, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(288, 24);
			this.label1.TabIndex = 16;
			this.label1.Text = "ヤフオク☆ゴスロリブラウザ";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(20, 20);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(54, 47);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 17;
			this.pictureBox2.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(387, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(130, 21);
			this.label2.TabIndex = 18;
			this.label2.Text = "バージョン1.0";
			// 
			// VersionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(644, 428);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txt_usermail);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.pictureBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "VersionForm";
			this.Opacity = 0.9;
			this.Text = "バージョン情報";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VersionForm_FormClosing);
			this.Load += new System.EventHandler(this.VersionForm_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

			public System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label2;
		private System.ComponentModel.IContainer components;
	}
}
