using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HandSelection
{
	/// <summary>
	/// The Manage > Create Column items.
	/// </summary>
	public partial class Form1 : Form
	{
		void CreateHighCardPointCountColumn( object sender, EventArgs e )
		{
		}

		void CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItemClick( object sender, EventArgs e )
		{
		}

		void CreateDistributionPointCountColumn( object sender, EventArgs e )
		{
		}

		void CreateRowIndexColumn( object sender, EventArgs e )
		{
		}

		void CreateTrumpSuitColumnClick( object sender, EventArgs e )
		{
		}

		void CreateDistributionColumnsToolStripMenuItemClick( object sender, EventArgs e )
		{
		}
	}
}
