using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HandSelection
{
	/// <summary>
	/// The Bidding menu.
	/// </summary>
	public partial class Form1 : Form
	{
		void LessThan7TrumpsMenuItemClick( object sender, EventArgs e )
		{
		}

		void FourCardMajorOpeningToolStripMenuItemClick( object sender, EventArgs e )
		{
		}

		void NoGameWith25PointsMenuItemClick( object sender, EventArgs e )
		{
		}

		void NoSlamWith32PointsMenuItemClick( object sender, EventArgs e )
		{
		}

		void RaysRequestsOfOctober23MenuItemClick( object sender, EventArgs e )
		{
		}

		void MinorWithLongerOrEqualMajorClick( object sender, EventArgs e )
		{
		}

		void SlamWithout4NTor5LevelClick( object sender, EventArgs e )
		{
		}

		void ShortSuitOvercallsClick( object sender, EventArgs e )
		{
		}

		void FiveLevelUnforcedContractsClick( object sender, EventArgs e )
		{
		}

		void DidNotBid4CardMinorWhenPartnerHadSupportClick( object sender, EventArgs e )
		{
		}

		void DoubledThenBidA4CardSuitMenuItemClick( object sender, EventArgs e )
		{
		}

		void SuspectBidsToolStripMenuItemClick( object sender, EventArgs e )
		{
		}
	}
}
