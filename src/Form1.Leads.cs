using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HandSelection
{
	/// <summary>
	/// The Leads menu.
	/// </summary>
	public partial class Form1 : Form
	{
		void UnsupportedHonor( object sender, EventArgs e )
		{
		}

		void USHTopHonorCardsGroupBoxMouseClick( object sender, MouseEventArgs e )
		{
		}

		void InteriorSequenceMenuItemClick( object sender, EventArgs e )
		{
		}

		void TheMoon( object sender, EventArgs e )
		{
		}

		void OpenerHasASingleton( object sender, EventArgs e )
		{
		}

		void NTDeclarerHasSingletonOrVoid( object sender, EventArgs e )
		{
		}

		void ContraindicatedLeads( object sender, EventArgs e )
		{
		}

		void NormalLeadFromLongestSuit( object sender, EventArgs e )
		{
		}

		void RaysWishListClick( object sender, EventArgs e )
		{
		}
	}
}
