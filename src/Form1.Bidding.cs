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
			if ( FileIsLoaded() )
				KeepRowsThatFit( delegate( int Row )
				                {
				                	return Contract( Row ) != "" && Contract( Row )[ 1 ] != 'N' && CombinedLength( Row, Contract( Row )[ 1 ] ) >= 0
				                		&& CombinedLength( Row, Contract( Row )[ 1 ] ) <= 6;
				                } );
		}

		void FourCardMajorOpeningToolStripMenuItemClick( object sender, EventArgs e )
		{
			if ( FileIsLoaded() )
				KeepRowsThatFit( delegate( int Row )
				                {
				                	string Opening = Cell( Row, OpeningBidColumnName ).ToUpper();
				                	return ( Opening == "1H" || Opening == "1S" ) && ReadHand( Row, OpenersHandColumnName ) != null
				                		&& Holding( ReadHand( Row, OpenersHandColumnName ), Opening[ 1 ] ).Length == 4;
				                } );
		}

		void NoGameWith25PointsMenuItemClick( object sender, EventArgs e )
		{
			if ( FileIsLoaded() )
				KeepRowsThatFit( delegate( int Row )
				                {
				                	return Contract( Row ) != "" && !IsGame( Contract( Row ) ) && CombinedHighCardPoints( Row ) >= 25;
				                } );
		}

		void NoSlamWith32PointsMenuItemClick( object sender, EventArgs e )
		{
			int Points;

			if ( !FileIsLoaded() || !ShowOptions( "No Slam Bid with this many HCP", new Control[] { CountTextBox } ) )
				return;
			if ( !int.TryParse( CountTextBox.Text.Trim(), out Points ) )
			{
				MessageBox.Show( "\"" + CountTextBox.Text + "\" is not a whole number: nothing was deleted.", VersionText );
				return;
			}
			KeepRowsThatFit( delegate( int Row )
			                {
			                	return Contract( Row ) != "" && Level( Contract( Row ) ) < 6 && CombinedHighCardPoints( Row ) >= Points;
			                } );
		}

		void MinorWithLongerOrEqualMajorClick( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() || !ShowOptions( "Minor Contract With Equal Or Longer Major", new Control[] { MajorIsLonger, MajorIsEqualOrLonger } ) )
				return;
			KeepRowsThatFit( delegate( int Row )
			                {
			                	int Trumps;
			                	if ( Contract( Row ) == "" || "CD".IndexOf( Contract( Row )[ 1 ] ) < 0 || ( Trumps = CombinedLength( Row, Contract( Row )[ 1 ] ) ) < 0 )
			                		return false;
			                	return Math.Max( CombinedLength( Row, 'H' ), CombinedLength( Row, 'S' ) ) > Trumps
			                		|| MajorIsEqualOrLonger.Checked && Math.Max( CombinedLength( Row, 'H' ), CombinedLength( Row, 'S' ) ) == Trumps;
			                } );
		}

		void SlamWithout4NTor5LevelClick( object sender, EventArgs e )
		{
			if ( FileIsLoaded() )
				KeepRowsThatFit( delegate( int Row )
				                {
				                	int Call;
				                	if ( Contract( Row ) == "" || Level( Contract( Row ) ) < 6 || !ReadAuction( Row ) )
				                		return false;
				                	for ( Call = OpeningCall; Call < Calls.Length; Call++ )
				                		if ( ( int ) SeatOf( Call ) % 2 == ( int ) SeatOf( LastBid() ) % 2 && ( Calls[ Call ] == "4N" || IsBid( Calls[ Call ] ) && Level( Calls[ Call ] ) == 5 ) )
				                			return true;
				                	return false;
				                } );
		}

		void FiveLevelUnforcedContractsClick( object sender, EventArgs e )
		{
			if ( FileIsLoaded() )
				KeepRowsThatFit( delegate( int Row )
				                {
				                	int Call;
				                	if ( Contract( Row ) == "" || Level( Contract( Row ) ) != 5 || !ReadAuction( Row ) )
				                		return false;
				                	for ( Call = OpeningCall; Call < Calls.Length; Call++ )
				                		if ( ( int ) SeatOf( Call ) % 2 != ( int ) SeatOf( LastBid() ) % 2 && IsBid( Calls[ Call ] ) && Level( Calls[ Call ] ) > 3 )
				                			return false;
				                	return true;
				                } );
		}

		void RaysRequestsOfOctober23MenuItemClick( object sender, EventArgs e )
		{
		}

		void ShortSuitOvercallsClick( object sender, EventArgs e )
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
