using System;
using System.ComponentModel;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using Dalrilia.Licensing;
using Dalrilia.Licensing.online_licensing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization=true)]

namespace Dalrilia.Licensing.Tests
{
	/// <summary>
	/// Each test starts with new licence state and the stand-in licensing service listening on the
	/// endpoint of the example host's configuration.
	/// </summary>
	public class LicensingTests : IDisposable
	{
		/// <summary>
		/// A test may close it early to make the service unreachable.
		/// </summary>
		private readonly HttpListener service;

		public LicensingTests()
		{
			// Nulls the private singleton field so Instance builds fresh state, and no test sees
			// another's details, features or show_manual.
			typeof(ManagementInfo).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			// The port comes from the same configuration that ManagementInfo's client reads, so
			// the dialog's calls reach this listener.
			service=LicensingService.Program.Start(new Service1SoapClient().Endpoint.Address.Uri.Port);
		}

		public void Dispose()
		{
			service.Close();
		}

		/// <summary>
		/// Shows the dialog modally, types the details, runs the action once it is shown, and
		/// closes it if the action left it open. Returns the dialog's result.
		/// </summary>
		private static DialogResult ShowDialog(string key, string company, string email, Action<Licform> action)
		{
			using(Licform form=new Licform())
			{
				// Shown fires once the modal loop runs, so the typed text and the action work on a
				// displayed form.
				form.Shown+=delegate
				{
					Field(form, "uteSerialNo").Text=key;
					Field(form, "uteCompanyName").Text=company;
					Field(form, "uteEmail").Text=email;
					action(form);
					// The action may already have closed the form; without this Close, ShowDialog
					// would not return.
					if(form.Visible)
						form.Close();
				};
				return form.ShowDialog();
			}
		}

		private static Control Field(Form form, string name)
		{
			// Searches nested containers too; a name that matches no control throws here, which
			// fails the test.
			return form.Controls.Find(name, true)[0];
		}

		private static void Click(Form form, string button)
		{
			((Button)Field(form, button)).PerformClick();
		}

		/// <summary>
		/// Runs the action, answering the message box it opens; returns the box's text. The box is
		/// found through Mono's own MessageBoxForm, which holds the text in msgbox_text.
		/// </summary>
		private static string AnswerMessageBox(DialogResult answer, Action action)
		{
			string text=null;
			// A Windows Forms timer, so Tick runs on the UI thread inside the message box's modal
			// loop, while action is still blocked.
			using(Timer timer=new Timer())
			{
				timer.Interval=50;
				timer.Tick+=delegate
				{
					foreach(Form box in Application.OpenForms)
					{
						if(box.GetType().Name!="MessageBoxForm")
							continue;
						// Stopped first so only one box gets the answer; setting DialogResult on
						// the modal box closes it and lets action return.
						timer.Stop();
						text=(string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
						box.DialogResult=answer;
						return;
					}
				};
				timer.Start();
				action();
			}
			// Stays null when the action opened no message box.
			return text;
		}

		[Fact]
		public void OpenDialog_ShowsAllControlsAndDetailsFromLicInfo()
		{
			using(Licform form=new Licform())
			{
				form.Shown+=delegate
				{
					foreach(string name in new[]{"ultraLabel1", "ultraLabel2", "ultraLabel3", "ultraLabel4", "ultraLabel5", "ultraLabel6", "ultraLabel7", "ultraLabel8", "ultraLabel9", "ultraLabel10", "ultraLabel11", "ultraLabel12", "ubOK", "ubCancel", "ubManual", "ubDeactivate"})
						Assert.True(Field(form, name).Visible && Field(form, name).Text!="", name);
					Assert.Equal("", Field(form, "uteSerialNo").Text);
					Assert.Equal("", Field(form, "uteCompanyName").Text);
					Assert.Equal("", Field(form, "uteEmail").Text);
					// Fresh licence state has no details, so the status reads as missing.
					Assert.Equal("Details missing", Field(form, "ulStatusMessage").Text);
					Assert.NotNull(form.Icon);
					form.Close();
				};
				form.ShowDialog();
			}
		}

		[Fact]
		public void ActivateOnline_Refused_OffersManualActivationAndClearsTheLicence()
		{
			string cancelled=null, accepted=null;
			DialogResult result=ShowDialog("KEY-123", "Acme Ltd", "admin@acme.test", delegate(Licform form)
			{
				cancelled=AnswerMessageBox(DialogResult.Cancel, delegate{Click(form, "ubOK");});
				Assert.True(form.Visible);
				Assert.False(ManagementInfo.Instance.show_manual);
				Assert.Equal("", Field(form, "ulStatusMessage").Text);
				// The second attempt gets the same refusal; OK sets show_manual and closes the
				// dialog.
				accepted=AnswerMessageBox(DialogResult.OK, delegate{Click(form, "ubOK");});
				Assert.False(form.Visible);
			});

			Assert.StartsWith("Do you want to try Manual Activation?", cancelled);
			Assert.Contains("'KEY-123' and company 'Acme Ltd'", cancelled);
			Assert.Equal(cancelled, accepted);
			Assert.NotEqual(DialogResult.OK, result);
			Assert.True(ManagementInfo.Instance.show_manual);
			LicInfo info=ManagementInfo.Instance.LicInfo;
			// RegisterLicense returns the refusal before parsing any licence XML, so the
			// activation key stays empty and no features are stored.
			Assert.Equal(new[]{"KEY-123", "Acme Ltd", "admin@acme.test", ""}, new[]{info.serial_number, info.company_name, info.email, info.activation_key});
			Assert.Empty(ManagementInfo.Instance.FeatureInfos);
		}

		[Fact]
		public void ActivateOnline_ServiceUnreachable_ShowsRegistrationErrorWithCause()
		{
			// Closed before the dialog opens, so the client's connection fails.
			service.Close();
			string text=null;
			ShowDialog("KEY-123", "Acme Ltd", "admin@acme.test", delegate(Licform form)
			{
				text=AnswerMessageBox(DialogResult.Cancel, delegate{Click(form, "ubOK");});
				Assert.True(form.Visible);
			});

			Assert.StartsWith("There was an error while registering the licence.", text);
			// Repeats the failing call directly to get the LicenseException the dialog reported;
			// the box text ends with its message and its inner exception's message.
			LicenseException error=Assert.Throws<LicenseException>(delegate{ManagementInfo.Instance.RegisterLicense(false);});
			Assert.IsAssignableFrom<CommunicationException>(error.InnerException);
			Assert.EndsWith(error.Message + " : " + error.InnerException.Message, text);
			Assert.False(ManagementInfo.Instance.show_manual);
		}

		[Fact]
		public void RegisterDemoLicense_Refused_ReturnsTheRefusalAndLeavesLicInfo()
		{
			string refusal=ManagementInfo.Instance.RegisterLicense(true);

			Assert.StartsWith("No demo licence for product key ''", refusal);
			Assert.Equal("", ManagementInfo.Instance.LicInfo.activation_key);
			Assert.Empty(ManagementInfo.Instance.FeatureInfos);
		}

		[Fact]
		public void ManualActivation_KeepsDetailsAndClosesWithShowManual()
		{
			ShowDialog("KEY-9", "Beta plc", "it@beta.test", delegate(Licform form)
			{
				Click(form, "ubManual");
				Assert.False(form.Visible);
			});

			Assert.True(ManagementInfo.Instance.show_manual);
			LicInfo info=ManagementInfo.Instance.LicInfo;
			Assert.Equal(new[]{"KEY-9", "Beta plc", "it@beta.test"}, new[]{info.serial_number, info.company_name, info.email});
		}

		[Fact]
		public void Deactivate_Refused_KeepsDetailsAndStaysOpen()
		{
			string text=null;
			ShowDialog("KEY-123", "Acme Ltd", "", delegate(Licform form)
			{
				text=AnswerMessageBox(DialogResult.OK, delegate{Click(form, "ubDeactivate");});
				Assert.True(form.Visible);
				Assert.Equal("KEY-123", Field(form, "uteSerialNo").Text);
				Assert.Equal("Acme Ltd", Field(form, "uteCompanyName").Text);
			});

			Assert.Equal("License details are invalid. Please try again", text);
			Assert.Equal("KEY-123", ManagementInfo.Instance.LicInfo.serial_number);
		}

		[Fact]
		public void Close_WithoutActivationKey_ReturnsCancel()
		{
			DialogResult result=ShowDialog("KEY-123", "Acme Ltd", "", delegate(Licform form)
			{
				Click(form, "ubCancel");
				Assert.False(form.Visible);
			});

			Assert.Equal(DialogResult.Cancel, result);
		}

		[Fact]
		public void Client_EachCallReturnsTheServiceAnswerForWhatItSent()
		{
			Service1SoapClient client=new Service1SoapClient();

			Assert.Contains("'K1' and company 'C1'", client.GetLicense("app", "K1", "sys", "C1", "pc", "127.0.0.1", "1.0", "a@b.test"));
			Assert.Contains("'K2' and company 'C2'", client.GetNewLicense("app", "K2", "sys", "C2", "pc", "127.0.0.1", "a@b.test"));
			Assert.Contains("'K3' and company 'C3'", client.GenerateDemoLicense("app", "K3", "sys", "C3", "pc", "127.0.0.1", "a@b.test"));
			Assert.StartsWith("No demo licence for 'demo@b.test'", client.GetDemoLicense("app", "demo@b.test"));
			Assert.StartsWith("Product key 'K4' of company 'C4' was not deactivated", client.DeActivateLicense("app", "K4", "sys", "C4", "pc"));
			client.Close();
		}

		[Fact]
		public void FeatureInfo_SplitsKeyAndValueAtTheDash()
		{
			// 'ab-12' splits into key 'ab' and value '12'; with no dash the value is null; with no
			// feature both are null.
			Assert.Equal(new[]{"ab", "12"}, new[]{new FeatureInfo{feature="ab-12"}.Key, new FeatureInfo{feature="ab-12"}.Value});
			Assert.Equal(new[]{"ab", null}, new[]{new FeatureInfo{feature="ab"}.Key, new FeatureInfo{feature="ab"}.Value});
			Assert.Equal(new string[]{null, null}, new[]{new FeatureInfo().Key, new FeatureInfo().Value});
		}
	}
}
