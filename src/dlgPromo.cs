/*
 * Builds a fixed-size promotional dialog with a header image, edition comparison text, a coupon
 * field and two buttons. The constructor calls InitializeComponent, which creates and positions
 * every control.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ZalriTro
{
	public class dlgPromo : XtraForm
	{
		private IContainer components;
		private PictureBox pictureBox1;
		private Label label1;
		private TextEdit txtCoupon;
		private Label label4;
		private Label label5;
		private Label label6;
		private SimpleButton btnBuyNow;
		private SimpleButton simpleButton1;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private Label label2;
		private Label label3;
		private Label label7;
		private Label label8;
		public dlgPromo()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Releases the component container only on explicit disposal (disposing true), not during
		/// finalization.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgPromo));
			this.pictureBox1 = new PictureBox();
			this.label1 = new Label();
			this.txtCoupon = new TextEdit();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.btnBuyNow = new SimpleButton();
			this.simpleButton1 = new SimpleButton();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label7 = new Label();
			this.label8 = new Label();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			((ISupportInitialize)this.txtCoupon.Properties).BeginInit();
			base.SuspendLayout();
			this.pictureBox1.BackColor = Color.White;
			this.pictureBox1.Dock = DockStyle.Top;
			this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(506, 136);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.label1.BackColor = Color.White;
			this.label1.Font = new Font("Tahoma", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.Red;
			this.label1.Location = new Point(134, 20);
			this.label1.Name = "label1";
			this.label1.Size = new Size(381, 62);
			this.label1.TabIndex = 1;
			this.label1.Text = "Buy Mass Mailing News Now and Save {0}% for a limited time!";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			this.txtCoupon.Location = new Point(139, 262);
			this.txtCoupon.Name = "txtCoupon";
			this.txtCoupon.Properties.Appearance.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtCoupon.Properties.Appearance.ForeColor = Color.DarkOrange;
			this.txtCoupon.Properties.Appearance.Options.UseFont = true;
			this.txtCoupon.Properties.Appearance.Options.UseForeColor = true;
			this.txtCoupon.Properties.AutoHeight = false;
			this.txtCoupon.Size = new Size(177, 32);
			this.txtCoupon.TabIndex = 4;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(37, 273);
			this.label4.Name = "label4";
			this.label4.Size = new Size(87, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Use this coupon:";
			this.label5.Location = new Point(247, 174);
			this.label5.Name = "label5";
			this.label5.Size = new Size(259, 48);
			this.label5.TabIndex = 6;
			this.label5.Text = "Note* To be able to use a coupon when required, you have to create an account first. You will find a field on the checkout page to apply the coupon.";
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.White;
			this.label6.Font = new Font("Tahoma", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label6.ForeColor = Color.Red;
			this.label6.Location = new Point(134, 83);
			this.label6.Name = "label6";
			this.label6.Size = new Size(313, 25);
			this.label6.TabIndex = 7;
			this.label6.Text = "==>Promotion will end: {0}";
			this.btnBuyNow.Location = new Point(325, 261);
			this.btnBuyNow.Name = "btnBuyNow";
			this.btnBuyNow.Size = new Size(75, 34);
			this.btnBuyNow.TabIndex = 8;
			this.btnBuyNow.Text = "Buy Now!";
			this.simpleButton1.Location = new Point(406, 261);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new Size(75, 34);
			this.simpleButton1.TabIndex = 9;
			this.simpleButton1.Text = "No thanks";
			this.labelControl1.AutoEllipsis = true;
			this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl1.LineLocation = LineLocation.Bottom;
			this.labelControl1.LineVisible = true;
			this.labelControl1.Location = new Point(0, 231);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(515, 21);
			this.labelControl1.TabIndex = 10;
			this.labelControl2.AutoEllipsis = true;
			this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl2.Dock = DockStyle.Top;
			this.labelControl2.LineLocation = LineLocation.Bottom;
			this.labelControl2.LineVisible = true;
			this.labelControl2.Location = new Point(0, 136);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(506, 2);
			this.labelControl2.TabIndex = 11;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 174);
			this.label2.Name = "label2";
			this.label2.Size = new Size(159, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "- Personal: 500 contacts per list";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(12, 192);
			this.label3.Name = "label3";
			this.label3.Size = new Size(168, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "- Standard: 2000 contacts per list";
			this.label7.AutoSize = true;
			this.label7.Location = new Point(12, 210);
			this.label7.Name = "label7";
			this.label7.Size = new Size(201, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = "- Professional: Unlimited contacts per list";
			this.label8.AutoSize = true;
			this.label8.Location = new Point(12, 143);
			this.label8.Name = "label8";
			this.label8.Size = new Size(386, 13);
			this.label8.TabIndex = 15;
			this.label8.Text = "Editions comparison. You can create unlimited emailing lists with all the editions.";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(506, 322);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.simpleButton1);
			base.Controls.Add(this.btnBuyNow);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.txtCoupon);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.pictureBox1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "dlgPromo";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = "Buy Mass Mailing News now ans save!";
			((ISupportInitialize)this.pictureBox1).EndInit();
			((ISupportInitialize)this.txtCoupon.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
