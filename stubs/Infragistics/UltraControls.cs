// Stand-in for the Infragistics controls that Licform uses (Infragistics.Win.UltraWinEditors and
// Infragistics.Win.Misc), which no registry here serves: each is a plain WinForms control with only
// the members that Licform calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		public event EventHandler ValueChanged;

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if(ValueChanged!=null)
				ValueChanged(this, e);
		}

		public void BeginInit(){}
		public void EndInit(){}
	}

	public class UltraPictureBox : PictureBox
	{
		public Color BorderShadowColor{get;set;}

		public new object Image
		{
			get{return base.Image;}
			set{base.Image=(System.Drawing.Image)value;}
		}
	}
}

namespace Infragistics.Win.Misc
{
	public class UltraLabel : Label
	{
		public Color BackColorInternal
		{
			get{return BackColor;}
			set{BackColor=value;}
		}
	}

	public class UltraButton : Button
	{
	}

	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		public Color BackColorInternal
		{
			get{return BackColor;}
			set{BackColor=value;}
		}

		public void BeginInit(){}
		public void EndInit(){}
	}
}
