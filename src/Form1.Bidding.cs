/*
 * Menu handlers that each hand KeepRowsThatFit a test of one row, built from the board readers:
 * contract and hands through Contract, CombinedLength and ReadHand, and auction rules through
 * ReadAuction. ReadAuction(Row) fills the shared Calls, OpeningCall and Players, which SeatOf,
 * Declarer, PassedHand, NextCall and the other auction helpers then read. So every auction test
 * calls it first and gives up when it fails. Some handlers first show option controls with
 * ShowOptions, go no further when it returns false, and then read the checked options inside the
 * test.
 */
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
				                	// Notrump is left out because it has no trump suit to count.
				                	// The >= 0 check drops rows where CombinedLength answers -1
				                	// for an unreadable hand. For example, 4H with 3 hearts in
				                	// each hand gives 6 and passes.
				                	return Contract( Row ) != "" && Contract( Row )[ 1 ] != 'N' && CombinedLength( Row, Contract( Row )[ 1 ] ) >= 0
				                		&& CombinedLength( Row, Contract( Row )[ 1 ] ) <= 6;
				                } );
		}

		void FourCardMajorOpeningToolStripMenuItemClick( object sender, EventArgs e )
		{
			if ( FileIsLoaded() )
				KeepRowsThatFit( delegate( int Row )
				                {
				                	// Opening[1] is the suit letter, so the test needs exactly
				                	// four cards in the opened major in the opener's hand.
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
				                	// CombinedHighCardPoints answers -1 for unreadable hands, so
				                	// such rows fail the 25-point test without a separate check.
				                	return Contract( Row ) != "" && !IsGame( Contract( Row ) ) && CombinedHighCardPoints( Row ) >= 25;
				                } );
		}

		void NoSlamWith32PointsMenuItemClick( object sender, EventArgs e )
		{
			int Points;

			if ( !FileIsLoaded() || !ShowOptions( "No Slam Bid with this many HCP", new Control[] { CountTextBox } ) )
				return;
			// When the count does not parse, the handler stops after the message and no row test
			// runs.
			if ( !int.TryParse( CountTextBox.Text.Trim(), out Points ) )
			{
				MessageBox.Show( "\"" + CountTextBox.Text + "\" is not a whole number: nothing was deleted.", VersionText );
				return;
			}
			KeepRowsThatFit( delegate( int Row )
			                {
			                	// Level below 6 means any contract short of slam. With Points 32,
			                	// a 4S contract with 33 combined HCP passes.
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
			                	// Trumps is set inside the condition and is used only for club and
			                	// diamond contracts with both hands readable.
			                	if ( Contract( Row ) == "" || "CD".IndexOf( Contract( Row )[ 1 ] ) < 0 || ( Trumps = CombinedLength( Row, Contract( Row )[ 1 ] ) ) < 0 )
			                		return false;
			                	// The longer major must beat the trump length unless
			                	// MajorIsEqualOrLonger is checked, which also lets a tie pass. For
			                	// example, 5C with 8 clubs and 8 spades passes only with that
			                	// option.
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
				                	Player_s Declaring;
				                	// Only slam contracts with a readable auction that is not
				                	// passed out go on. ReadAuction must come before Declarer and
				                	// SeatOf, which read the calls it stores.
				                	if ( Contract( Row ) == "" || Level( Contract( Row ) ) < 6 || !ReadAuction( Row ) )
				                		return false;
				                	Declaring = Declarer();
				                	// The test answers true as soon as declarer's side made a 4N
				                	// bid or any bid at the 5 level.
				                	for ( Call = OpeningCall; Call < Calls.Length; Call++ )
				                		if ( SameSide( SeatOf( Call ), Declaring ) && ( Calls[ Call ] == "4N" || IsBid( Calls[ Call ] ) && Level( Calls[ Call ] ) == 5 ) )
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
				                	Player_s Declaring;
				                	if ( Contract( Row ) == "" || Level( Contract( Row ) ) != 5 || !ReadAuction( Row ) )
				                		return false;
				                	Declaring = Declarer();
				                	// Any bid above the 3 level by the opponents of declarer's
				                	// side fails the row. A 5-level contract passes only when they
				                	// stayed at 3 or below.
				                	for ( Call = OpeningCall; Call < Calls.Length; Call++ )
				                		if ( !SameSide( SeatOf( Call ), Declaring ) && IsBid( Calls[ Call ] ) && Level( Calls[ Call ] ) > 3 )
				                			return false;
				                	return true;
				                } );
		}

		/// <summary>
		/// The hand of a seat in a row; null when it cannot be read.
		/// </summary>
		string[] SeatHand( int Row, Player_s Seat )
		{
			// SeatHandColumnNames lists the columns in Player_s order, so the seat's number
			// indexes its column.
			return ReadHand( Row, SeatHandColumnNames()[ ( int ) Seat ] );
		}

		void RaysRequestsOfOctober23MenuItemClick( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() || !ShowOptions( "Requests of October 23, 2024", new Control[] { IsResponderAnUnpassedHand, OpenersLengthInRespondersSuit } ) )
				return;
			KeepRowsThatFit( delegate( int Row )
			                {
			                	int Response, Call;
			                	// Only 1-level suit openings with a readable opener's hand go on.
			                	if ( !ReadAuction( Row ) || SeatHand( Row, Player_s.Opener ) == null || Level( Calls[ OpeningCall ] ) != 1 || !IsSuitBid( Calls[ OpeningCall ] ) )
			                		return false;
			                	// The loop stops at responder's first bid, skipping his passes and
			                	// doubles. Response stays -1 when he never bid.
			                	for ( Response = -1, Call = OpeningCall; Call < Calls.Length && Response < 0; Call++ )
			                		if ( SeatOf( Call ) == Player_s.Responder && IsBid( Calls[ Call ] ) )
			                			Response = Call;
			                	if ( Response < 0 || !IsSuitBid( Calls[ Response ] ) || Calls[ Response ][ 1 ] == Calls[ OpeningCall ][ 1 ]
			                	    || WantsResponderToBeAnUnpassedHand.Checked && PassedHand( Player_s.Responder )
			                	    || WantsResponderToBeAPassedHand.Checked && !PassedHand( Player_s.Responder ) )
			                		return false;
			                	// The length needed is 3 or 4 as checked, and 0 when neither is
			                	// checked, which any holding meets.
			                	return Holding( SeatHand( Row, Player_s.Opener ), Calls[ Response ][ 1 ] ).Length
			                		>= ( OpenersLengthInRespondersSuit3.Checked ? 3 : OpenersLengthInRespondersSuit4.Checked ? 4 : 0 );
			                } );
		}

		void ShortSuitOvercallsClick( object sender, EventArgs e )
		{
			if ( FileIsLoaded() )
				KeepRowsThatFit( delegate( int Row )
				                {
				                	int Call;
				                	// Only the first bid of each seat is looked at. The flags mark
				                	// the seats whose first bid has already been seen.
				                	bool[] FirstBid = new bool[ ( int ) Player_s.Count ];
				                	if ( !ReadAuction( Row ) )
				                		return false;
				                	for ( Call = OpeningCall; Call < Calls.Length; Call++ )
				                	{
				                		if ( !IsBid( Calls[ Call ] ) || FirstBid[ ( int ) SeatOf( Call ) ] )
				                			continue;
				                		FirstBid[ ( int ) SeatOf( Call ) ] = true;
				                		// Overcalls are the first suit bids of DirectSeat and
				                		// FourthHand. For example, 1H by the opener and then 1S
				                		// from DirectSeat holding four spades passes.
				                		if ( ( SeatOf( Call ) == Player_s.DirectSeat || SeatOf( Call ) == Player_s.FourthHand ) && IsSuitBid( Calls[ Call ] )
				                		    && SeatHand( Row, SeatOf( Call ) ) != null && Holding( SeatHand( Row, SeatOf( Call ) ), Calls[ Call ][ 1 ] ).Length <= 4 )
				                			return true;
				                	}
				                	return false;
				                } );
		}

		void DidNotBid4CardMinorWhenPartnerHadSupportClick( object sender, EventArgs e )
		{
			if ( FileIsLoaded() )
				KeepRowsThatFit( delegate( int Row )
				                {
				                	int Turn;
				                	if ( !ReadAuction( Row ) )
				                		return false;
				                	foreach ( Player_s Seat in new Player_s[] { Player_s.DirectSeat, Player_s.FourthHand } )
				                	{
				                		// The seat's first call from the opening on must be a
				                		// pass.
				                		Turn = NextCall( Seat, OpeningCall );
				                		if ( Turn < 0 || Calls[ Turn ] != "P" || SeatHand( Row, Seat ) == null || SeatHand( Row, PartnerOf( Seat ) ) == null )
				                			continue;
				                		// A suit counts when the seat holds exactly four and
				                		// partner four or more, nobody had bid it before that
				                		// pass, it could have been bid at the 2 or 3 level, and
				                		// the side never bid it later in the auction. After 1S,
				                		// for example, clubs rank below spades, so LowestLevel
				                		// gives 2.
				                		foreach ( char Suit in Suits )
				                			if ( Holding( SeatHand( Row, Seat ), Suit ).Length == 4 && Holding( SeatHand( Row, PartnerOf( Seat ) ), Suit ).Length >= 4
				                			    && !SuitBidBy( Suit, Turn, Player_s.Opener, Player_s.DirectSeat, Player_s.Responder, Player_s.FourthHand )
				                			    && ( LowestLevel( Suit, Turn ) == 2 || LowestLevel( Suit, Turn ) == 3 )
				                			    && !SuitBidBy( Suit, Calls.Length, Seat, PartnerOf( Seat ) ) )
				                				return true;
				                	}
				                	return false;
				                } );
		}

		void DoubledThenBidA4CardSuitMenuItemClick( object sender, EventArgs e )
		{
			if ( FileIsLoaded() )
				KeepRowsThatFit( delegate( int Row )
				                {
				                	int Double, Call;
				                	if ( !ReadAuction( Row ) )
				                		return false;
				                	for ( Double = OpeningCall; Double < Calls.Length; Double++ )
				                		for ( Call = Double + ( int ) Player_s.Count; Calls[ Double ] == "X" && Call < Calls.Length; Call += ( int ) Player_s.Count )
				                			if ( IsSuitBid( Calls[ Call ] ) && Level( Calls[ Call ] ) >= 2 && FirstToBid( Call ) && SeatHand( Row, SeatOf( Call ) ) != null
				                			    && Holding( SeatHand( Row, SeatOf( Call ) ), Calls[ Call ][ 1 ] ).Length == 4 )
				                				return true;
				                	return false;
				                } );
		}

		/// <summary>
		/// Whether the row fits the checked Suspect Bids button.
		/// </summary>
		bool SuspectBid( int Row )
		{
			// Both hands come from their columns, so they can be read before the auction. Either
			// may be null.
			string[] Opener = SeatHand( Row, Player_s.Opener ), Responder = SeatHand( Row, Player_s.Responder );
			int Response, Rebid;
			bool Passing;
			char Suit;

			// The call two after the opening is Responder's first call, because SeatOf counts
			// seats from the opening bid.
			if ( !ReadAuction( Row ) || ( Response = OpeningCall + 2 ) >= Calls.Length )
				return false;
			Rebid = Response + 2;
			// The options are tried in this order, and the first checked one decides. Concat joins
			// the four holdings, so Contains looks for an ace in any suit.
			if ( SuspectBidResponderBidWithLessThan6Points.Checked )
				return Responder != null && !PassedHand( Player_s.Responder ) && IsBid( Calls[ Response ] ) && Level( Calls[ Response ] ) == 1
					&& HighCardPoints( Responder ) < 6 && !string.Concat( Responder ).Contains( "A" );
			// Passing requires both opponents to pass, once over the opening and once over the
			// response.
			Passing = Calls[ OpeningCall + 1 ] == "P" && Response + 1 < Calls.Length && Calls[ Response + 1 ] == "P";
			// The remaining options need a suit opening, a response in a different suit, and an
			// opener's rebid. Suit is set here to the suit of the response.
			if ( !Passing || !IsSuitBid( Calls[ OpeningCall ] ) || !IsSuitBid( Calls[ Response ] ) || Rebid >= Calls.Length
			    || ( Suit = Calls[ Response ][ 1 ] ) == Calls[ OpeningCall ][ 1 ] )
				return false;
			if ( SuspectBidOpenerPassedResponseByUnpassedHand.Checked )
				return Level( Calls[ OpeningCall ] ) == 1 && !PassedHand( Player_s.Responder ) && !IsJump( Response ) && Calls[ Rebid ] == "P";
			// The response must be 1 of a major, and the opener's rebid must be in that major with
			// three or fewer cards. The 1m option also needs a club or diamond opening.
			if ( SuspectBid1x1M2MWith3.Checked || SuspectBid1m1M2MWith3.Checked )
				return Opener != null && Level( Calls[ OpeningCall ] ) == 1 && Calls[ Response ] == "1" + Suit && "HS".IndexOf( Suit ) >= 0
					&& ( SuspectBid1x1M2MWith3.Checked || "CD".IndexOf( Calls[ OpeningCall ][ 1 ] ) >= 0 )
					&& IsBid( Calls[ Rebid ] ) && Calls[ Rebid ][ 1 ] == Suit && Holding( Opener, Suit ).Length <= 3;
			// The options after this need the opener to hold four or more of responder's suit
			// without rebidding it and without making a new-suit jump of two or more levels.
			if ( Opener == null || Holding( Opener, Suit ).Length < 4 || IsBid( Calls[ Rebid ] ) && ( Calls[ Rebid ][ 1 ] == Suit
			                                                                                       || IsSuitBid( Calls[ Rebid ] ) && FirstToBid( Rebid ) && JumpLevels( Rebid ) >= 2 ) )
				return false;
			if ( SuspectBidOpenerDidNotRaiseWith4CardSupportAfterUnpassedHand.Checked )
				return !PassedHand( Player_s.Responder );
			// This drops only the rows where a passed-hand Responder was passed by the opener.
			if ( SuspectBid4CardNonRaiseAfterPassOK.Checked )
				return !PassedHand( Player_s.Responder ) || Calls[ Rebid ] != "P";
			return SuspectBidOpenerDidNotRaiseWith4CardSupport.Checked;
		}

		void SuspectBidsToolStripMenuItemClick( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() || !ShowOptions( "Suspect Bids", new Control[] { SuspectBidOpenerPassedResponseByUnpassedHand,
			                                                                      	SuspectBidResponderBidWithLessThan6Points, SuspectBid1x1M2MWith3, SuspectBid1m1M2MWith3,
			                                                                      	SuspectBidOpenerDidNotRaiseWith4CardSupportLabel, SuspectBidOpenerDidNotRaiseWith4CardSupport,
			                                                                      	SuspectBidOpenerDidNotRaiseWith4CardSupportAfterUnpassedHand, SuspectBid4CardNonRaiseAfterPassOK } ) )
				return;
			// SuspectBid reads the checked button for every row.
			KeepRowsThatFit( SuspectBid );
		}
	}
}
