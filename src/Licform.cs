/*
 * Windows Forms dialog that loads the licence details held in ManagementInfo.Instance into its
 * editors and writes the edited values back before each action. Online activation calls
 * RegisterLicense and treats an empty returned string as success. Any other string clears the
 * activation state and offers manual activation. Manual activation stores the fields, sets
 * show_manual and closes the form. Deactivation calls DeRegisterLicense and wipes the stored
 * details when it returns false.
 */
using System;
using System.Windows.Forms;

namespace Dalrilia.Licensing
{
	/// <summary>
	/// Summary description for Licform.
	/// </summary>
	public class Licform : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteSerialNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCompanyName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraButton ubOK;
		private Infragistics.Win.Misc.UltraButton ubCancel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraButton ubManual;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ulStatusMessage;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
		private Infragistics.Win.Misc.UltraButton ubDeactivate;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteEmail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		public Licform()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Licform));
			this.uteSerialNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.uteCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ubOK = new Infragistics.Win.Misc.UltraButton();
			this.ubCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ubManual = new Infragistics.Win.Misc.UltraButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ulStatusMessage = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.uteEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ubDeactivate = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.uteSerialNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uteCompanyName)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uteEmail)).BeginInit();
			this.SuspendLayout();
			// 
			// uteSerialNo
			// 
			this.uteSerialNo.Location = new System.Drawing.Point(165, 81);
			this.uteSerialNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uteSerialNo.MaxLength = 100;
			this.uteSerialNo.Name = "uteSerialNo";
			this.uteSerialNo.Size = new System.Drawing.Size(374, 28);
			this.uteSerialNo.TabIndex = 2;
			this.uteSerialNo.ValueChanged += new System.EventHandler(this.uteSerialNo_ValueChanged);
			// 
			// uteCompanyName
			// 
			this.uteCompanyName.Location = new System.Drawing.Point(165, 162);
			this.uteCompanyName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uteCompanyName.MaxLength = 60;
			this.uteCompanyName.Name = "uteCompanyName";
			this.uteCompanyName.Size = new System.Drawing.Size(374, 28);
			this.uteCompanyName.TabIndex = 4;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(22, 86);
			this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(122, 28);
			this.ultraLabel1.TabIndex = 5;
			this.ultraLabel1.Text = "Product Key";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(22, 162);
			this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(136, 32);
			this.ultraLabel4.TabIndex = 8;
			this.ultraLabel4.Text = "Company Name";
			// 
			// ubOK
			// 
			this.ubOK.Location = new System.Drawing.Point(706, 948);
			this.ubOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ubOK.Name = "ubOK";
			this.ubOK.Size = new System.Drawing.Size(177, 35);
			this.ubOK.TabIndex = 8;
			this.ubOK.Text = "&Activate Online Now";
			this.ubOK.Click += new System.EventHandler(this.ubOK_Click);
			// 
			// ubCancel
			// 
			this.ubCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ubCancel.Location = new System.Drawing.Point(892, 948);
			this.ubCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ubCancel.Name = "ubCancel";
			this.ubCancel.Size = new System.Drawing.Size(112, 35);
			this.ubCancel.TabIndex = 9;
			this.ubCancel.Text = "&Close";
			this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel6.Location = new System.Drawing.Point(22, 22);
			this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(829, 49);
			this.ultraLabel6.TabIndex = 17;
			this.ultraLabel6.Text = "Type your product key for activation. You can find your product key on the email " +
    "you received from Forecast 5 Limited.";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel2.Location = new System.Drawing.Point(22, 122);
			this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(516, 31);
			this.ultraLabel2.TabIndex = 18;
			this.ultraLabel2.Text = "Type your company name and email address";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel3.Location = new System.Drawing.Point(22, 245);
			this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(516, 35);
			this.ultraLabel3.TabIndex = 19;
			this.ultraLabel3.Text = "Activation requires you to be connected to the internet";
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel7.Location = new System.Drawing.Point(22, 289);
			this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(873, 26);
			this.ultraLabel7.TabIndex = 20;
			this.ultraLabel7.Text = "You might have to activate Dalrilia again if: ";
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(22, 325);
			this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(873, 49);
			this.ultraLabel8.TabIndex = 21;
			this.ultraLabel8.Text = resources.GetString("ultraLabel8.Text");
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(22, 382);
			this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(873, 49);
			this.ultraLabel9.TabIndex = 22;
			this.ultraLabel9.Text = resources.GetString("ultraLabel9.Text");
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(22, 441);
			this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(873, 46);
			this.ultraLabel10.TabIndex = 23;
			this.ultraLabel10.Text = "- You reformat your hard disk. Reformatting erases your activation status. In thi" +
    "s case, you’ll have to activate the software again. ";
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(22, 498);
			this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(873, 34);
			this.ultraLabel11.TabIndex = 24;
			this.ultraLabel11.Text = "- A virus or malware infects your computer and deletes your activation status.  ";
			// 
			// ubManual
			// 
			this.ubManual.Location = new System.Drawing.Point(18, 948);
			this.ubManual.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ubManual.Name = "ubManual";
			this.ubManual.Size = new System.Drawing.Size(168, 35);
			this.ubManual.TabIndex = 6;
			this.ubManual.Text = "&Manual Activation";
			this.ubManual.Click += new System.EventHandler(this.ubManual_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.ulStatusMessage);
			this.panel1.Controls.Add(this.ultraGroupBox1);
			this.panel1.Controls.Add(this.ultraPictureBox3);
			this.panel1.Location = new System.Drawing.Point(18, 19);
			this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(980, 920);
			this.panel1.TabIndex = 27;
			// 
			// ulStatusMessage
			// 
			this.ulStatusMessage.BackColorInternal = System.Drawing.Color.White;
			this.ulStatusMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulStatusMessage.Location = new System.Drawing.Point(51, 752);
			this.ulStatusMessage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ulStatusMessage.Name = "ulStatusMessage";
			this.ulStatusMessage.Size = new System.Drawing.Size(878, 148);
			this.ulStatusMessage.TabIndex = 13;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BackColorInternal = System.Drawing.Color.White;
			this.ultraGroupBox1.Controls.Add(this.uteEmail);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
			this.ultraGroupBox1.Controls.Add(this.uteSerialNo);
			this.ultraGroupBox1.Controls.Add(this.uteCompanyName);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
			this.ultraGroupBox1.Location = new System.Drawing.Point(28, 132);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(919, 611);
			this.ultraGroupBox1.TabIndex = 11;
			// 
			// uteEmail
			// 
			this.uteEmail.Location = new System.Drawing.Point(165, 202);
			this.uteEmail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uteEmail.MaxLength = 60;
			this.uteEmail.Name = "uteEmail";
			this.uteEmail.Size = new System.Drawing.Size(374, 28);
			this.uteEmail.TabIndex = 26;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(22, 202);
			this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(136, 32);
			this.ultraLabel5.TabIndex = 27;
			this.ultraLabel5.Text = "Email Address";
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel12.Location = new System.Drawing.Point(22, 540);
			this.ultraLabel12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(873, 54);
			this.ultraLabel12.TabIndex = 25;
			this.ultraLabel12.Text = "If you don\'t have an internet connection, or the internet activation fails, click" +
    " the Manual Activation button below.";
			// 
			// ultraPictureBox3
			// 
			this.ultraPictureBox3.BackColor = System.Drawing.Color.White;
			this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
			this.ultraPictureBox3.Location = new System.Drawing.Point(28, 22);
			this.ultraPictureBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ultraPictureBox3.Name = "ultraPictureBox3";
			this.ultraPictureBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ultraPictureBox3.Size = new System.Drawing.Size(924, 109);
			this.ultraPictureBox3.TabIndex = 34;
			// 
			// ubDeactivate
			// 
			this.ubDeactivate.Location = new System.Drawing.Point(195, 948);
			this.ubDeactivate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ubDeactivate.Name = "ubDeactivate";
			this.ubDeactivate.Size = new System.Drawing.Size(168, 35);
			this.ubDeactivate.TabIndex = 7;
			this.ubDeactivate.Text = "&Deactivate";
			this.ubDeactivate.Click += new System.EventHandler(this.ubDeactivate_Click);
			// 
			// Licform
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(1023, 1001);
			this.Controls.Add(this.ubDeactivate);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ubManual);
			this.Controls.Add(this.ubCancel);
			this.Controls.Add(this.ubOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Licform";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Activation Form";
			this.Load += new System.EventHandler(this.Licform_Load);
			((System.ComponentModel.ISupportInitialize)(this.uteSerialNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uteCompanyName)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uteEmail)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fills the editors and status label from the shared licence details, so a reopened dialog
		/// shows what was last stored.
		/// </summary>
		private void Licform_Load(object sender, System.EventArgs e)
		{
			uteSerialNo.Text=ManagementInfo.Instance.LicInfo.serial_number;
			uteCompanyName.Text=ManagementInfo.Instance.LicInfo.company_name;	
			uteEmail.Text=ManagementInfo.Instance.LicInfo.email;				
			ulStatusMessage.Text=ManagementInfo.Instance.LicInfo.status_message;	
		}

		private void uteSerialNo_ValueChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Stores the typed fields first so RegisterLicense works on them. ret stays None only on
		/// success; both failure paths set it from a message box, which skips the success block at
		/// the end.
		/// </summary>
		private void ubOK_Click(object sender, System.EventArgs e)
		{
			DialogResult ret=DialogResult.None;
			ManagementInfo.Instance.LicInfo.serial_number=uteSerialNo.Text;
			ManagementInfo.Instance.LicInfo.company_name=uteCompanyName.Text;
			ManagementInfo.Instance.LicInfo.email=uteEmail.Text;
			try
			{
				string ex=ManagementInfo.Instance.RegisterLicense(false);
				// A non-empty result is an error text: the stored features, activation key and
				// status are cleared before the user is offered manual activation, and the handler
				// returns whichever button is chosen.
				if(ex!="")
				{
					ManagementInfo.Instance.FeatureInfos.Clear();
					ManagementInfo.Instance.LicInfo.activation_key="";
					ManagementInfo.Instance.LicInfo.status_message="";
					ulStatusMessage.Text="";
					ret=MessageBox.Show(this, "Do you want to try Manual Activation?\r\n\r\n" + ex, "Licencing", MessageBoxButtons.OKCancel);
					// The web page opens whenever the error text contains this site name,
					// whichever button was chosen.
					if(ex.Contains("dalrilia.com"))
					{
						System.Diagnostics.Process.Start("http://www.dalrilia.com/trial-forecast-5");
					}
	
					if(ret==DialogResult.OK)
					{
						ManualActivation();	
					}
					return;
				}
				else
				{
					// Shows the company name as stored after registration.
					uteCompanyName.Text=ManagementInfo.Instance.LicInfo.company_name;
				}
			}
			catch(System.ComponentModel.LicenseException ex)
			{
				ret=MessageBox.Show(this, "There was an error while registering the licence.\r\nDo you want to try Manual Activation?\r\n"
					+ ex.Message + " : " + ex.InnerException.Message, "Licencing", MessageBoxButtons.OKCancel);
			}

			// Reached with None only when registration returned an empty string. Setting
			// DialogResult to OK closes the dialog when it is shown with ShowDialog.
			if(ret==DialogResult.None)
			{
				string status_msg=ManagementInfo.Instance.StatusMessage;
				ManagementInfo.Instance.LicInfo.status_message=status_msg;
				ulStatusMessage.Text=status_msg;
				MessageBox.Show("License succesfully registered");
				DialogResult=DialogResult.OK;
			}

		}

		/// <summary>
		/// The button's DialogResult property already set Cancel; this overrides it to OK whenever
		/// an activation key is stored.
		/// </summary>
		private void ubCancel_Click(object sender, System.EventArgs e)
		{
			if(ManagementInfo.Instance.LicInfo.activation_key!="")
				DialogResult=DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Does nothing unless both serial number and company name are filled in, then shows the
		/// key GenerateKey returns for the number passed in.
		/// </summary>
		private void ubGenerate_Click(object sender, System.EventArgs e)
		{
			if(uteSerialNo.Text=="" || uteCompanyName.Text=="")
				return;

			ManagementInfo.Instance.LicInfo.serial_number=uteSerialNo.Text;
			ManagementInfo.Instance.LicInfo.company_name=uteCompanyName.Text;
			MessageBox.Show(ManagementInfo.Instance.GenerateKey(9862342));
		}
		private void ubManual_Click(object sender, System.EventArgs e)
		{
			ManualActivation();
		}
		/// <summary>
		/// Copies the typed fields into the shared details, sets show_manual and closes the form
		/// without setting a DialogResult.
		/// </summary>
		private void ManualActivation()
		{
			ManagementInfo.Instance.show_manual=true;
			ManagementInfo.Instance.LicInfo.serial_number=uteSerialNo.Text;
			ManagementInfo.Instance.LicInfo.company_name=uteCompanyName.Text;
			ManagementInfo.Instance.LicInfo.email=uteEmail.Text;
			this.Close();
		}

		/// <summary>
		/// Email is not copied before DeRegisterLicense. A true return shows an error and leaves
		/// every field and stored value as it was.
		/// </summary>
		private void ubDeactivate_Click(object sender, System.EventArgs e)
		{
			ManagementInfo.Instance.LicInfo.serial_number=uteSerialNo.Text;
			ManagementInfo.Instance.LicInfo.company_name=uteCompanyName.Text;
			try 
			{
				if(ManagementInfo.Instance.DeRegisterLicense())
				{
					MessageBox.Show("License details are invalid. Please try again");
					return;
				}
			}
			catch
			{
				throw;
			}

			// On success every stored licence field, the features and the status are emptied, so
			// the form and ManagementInfo agree.
			uteSerialNo.Text="";
			uteCompanyName.Text="";
			ManagementInfo.Instance.LicInfo.serial_number="";
			ManagementInfo.Instance.LicInfo.company_name="";
			ManagementInfo.Instance.LicInfo.email="";
			ManagementInfo.Instance.LicInfo.activation_key="";
			ManagementInfo.Instance.FeatureInfos.Clear();
			ManagementInfo.Instance.LicInfo.status_message="";
			ulStatusMessage.Text="";
			MessageBox.Show("License deactivated");
			// Resetting to None keeps a modal dialog open after deactivation.
			DialogResult=DialogResult.None;
		}
	}


}
