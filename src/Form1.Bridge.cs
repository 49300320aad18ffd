using System;
using System.Windows.Forms;

namespace HandSelection
{
	/// <summary>
	/// Reading a board: hands and their points, the auction with its seats, the contract, the
	/// lead and the holdings of a suit. Every search reads the board through these.
	/// </summary>
	public partial class Form1 : Form
	{
		/// <summary>
		/// The calls of the auction that ReadAuction read last.
		/// </summary>
		string[] Calls = new string[ 0 ];
		/// <summary>
		/// The index in Calls of the opening bid; -1 when the board was passed out.
		/// </summary>
		int OpeningCall = -1;
		/// <summary>
		/// Strains from lowest to highest, so that an index ranks bids of one level.
		/// </summary>
		string StrainRanks = "CDHSN";

		/// <summary>
		/// Four holdings, spades.hearts.diamonds.clubs, each of cards in CardOrder; null when the
		/// hand cannot be read.
		/// </summary>
		string[] ReadHand( string Hand )
		{
			string[] Holdings = Hand.Split( '.' );
			int Suit, Card;

			if ( Holdings.Length != ( int ) Suit_s.Count )
				return null;
			for ( Suit = 0; Suit < Holdings.Length; Suit++ )
				for ( Card = 0; Card < Holdings[ Suit ].Length; Card++ )
					if ( CardOrder.IndexOf( Holdings[ Suit ][ Card ] ) < 0 )
						return null;
			return Holdings;
		}

		string[] ReadHand( int Row, string ColumnName )
		{
			return ReadHand( Cell( Row, ColumnName ) );
		}

		/// <summary>
		/// A 4, K 3, Q 2, J 1.
		/// </summary>
		int HighCardPoints( string[] Hand )
		{
			int Points = 0, Suit, Card;

			for ( Suit = 0; Suit < Hand.Length; Suit++ )
				for ( Card = 0; Card < Hand[ Suit ].Length; Card++ )
					if ( "AKQJ".IndexOf( Hand[ Suit ][ Card ] ) >= 0 )
						Points += 4 - "AKQJ".IndexOf( Hand[ Suit ][ Card ] );
			return Points;
		}

		/// <summary>
		/// High card points, plus 3 for a void, 2 for a singleton and 1 for a doubleton.
		/// </summary>
		int DistributionPoints( string[] Hand )
		{
			int Points = HighCardPoints( Hand ), Suit;

			for ( Suit = 0; Suit < Hand.Length; Suit++ )
				if ( Hand[ Suit ].Length < 3 )
					Points += 3 - Hand[ Suit ].Length;
			return Points;
		}

		/// <summary>
		/// The holding of a suit (a letter of Suits) in a hand.
		/// </summary>
		string Holding( string[] Hand, char Suit )
		{
			return Hand[ Suits.IndexOf( Suit ) ];
		}

		/// <summary>
		/// A bid: a level 1 to 7 and a strain of StrainRanks.
		/// </summary>
		bool IsBid( string Call )
		{
			return Call.Length == 2 && Call[ 0 ] >= '1' && Call[ 0 ] <= '7' && StrainRanks.IndexOf( Call[ 1 ] ) >= 0;
		}

		/// <summary>
		/// A bid that names a suit (C, D, H or S).
		/// </summary>
		bool IsSuitBid( string Call )
		{
			return IsBid( Call ) && Call[ 1 ] != 'N';
		}

		int Level( string Bid )
		{
			return Bid[ 0 ] - '0';
		}

		/// <summary>
		/// Orders bids by level, then C &lt; D &lt; H &lt; S &lt; N.
		/// </summary>
		int BidRank( string Bid )
		{
			return Level( Bid ) * StrainRanks.Length + StrainRanks.IndexOf( Bid[ 1 ] );
		}

		/// <summary>
		/// Reads an auction into Calls, OpeningCall and Players; false when a call cannot be read.
		/// </summary>
		bool ReadAuction( string Bidding )
		{
			int Call, Seat, Suit;

			Calls = Bidding.ToUpper().Split( '-' );
			OpeningCall = -1;
			for ( Seat = 0; Seat < ( int ) Player_s.Count; Seat++ )
			{
				Players[ Seat ] = new Players_s();
				Players[ Seat ].SuitsBid = new SuitsBid_s[ ( int ) Suit_s.Count ];
				Players[ Seat ].LastBidSuit = SuitBid_e.Undefined;
				for ( Suit = 0; Suit < ( int ) Suit_s.Count; Suit++ )
					Players[ Seat ].SuitsBid[ Suit ].Suit = Suits[ Suit ];
			}
			for ( Call = 0; Call < Calls.Length; Call++ )
			{
				Calls[ Call ] = Calls[ Call ].Trim();
				if ( !IsBid( Calls[ Call ] ) && Calls[ Call ] != "P" && Calls[ Call ] != "X" && Calls[ Call ] != "XX" )
					return false;
				if ( OpeningCall < 0 && IsBid( Calls[ Call ] ) )
					OpeningCall = Call;
			}
			for ( Call = Math.Max( OpeningCall, 0 ); OpeningCall >= 0 && Call < Calls.Length; Call++ )
			{
				if ( !IsBid( Calls[ Call ] ) )
					continue;
				Seat = ( int ) SeatOf( Call );
				Players[ Seat ].ThisHandHasBid = true;
				Players[ Seat ].LastBid = Calls[ Call ];
				if ( Calls[ Call ][ 1 ] == 'N' )
				{
					Players[ Seat ].FirstToBidNT = FirstToBid( Call );
					Players[ Seat ].LastBidSuit = SuitBid_e.NoTrump;
					continue;
				}
				Suit = Suits.IndexOf( Calls[ Call ][ 1 ] );
				if ( FourthSuitIsArtificial.Checked && SidesSuitsBid( ( Player_s ) Seat ) == 3 && !SideBid( ( Player_s ) Seat, Suit ) )
					continue;
				Players[ Seat ].ThisHandHasBidASuit = Players[ Seat ].SuitsBid[ Suit ].Bid = true;
				Players[ Seat ].SuitsBid[ Suit ].FirstToBid |= FirstToBid( Call );
				Players[ Seat ].LastBidSuit = ( SuitBid_e ) StrainRanks.IndexOf( Calls[ Call ][ 1 ] );
				Players[ Seat ].RaisedSuitByPartner |= IsRaise( Call );
			}
			if ( ContraindicatedEnableMichaels.Checked && MichaelsCueBid() )
			{
				Players[ ( int ) Player_s.DirectSeat ].MakeMichaelsBidForSpades = Calls[ OpeningCall ][ 1 ] != 'S';
				Players[ ( int ) Player_s.DirectSeat ].MakeMichaelsBidForHearts = Calls[ OpeningCall ][ 1 ] != 'H';
				Players[ ( int ) Player_s.DirectSeat ].SuitsBid[ ( int ) Suit_s.Spades ].Implied = Calls[ OpeningCall ][ 1 ] != 'S';
				Players[ ( int ) Player_s.DirectSeat ].SuitsBid[ ( int ) Suit_s.Hearts ].Implied = Calls[ OpeningCall ][ 1 ] != 'H';
			}
			return true;
		}

		/// <summary>
		/// Whether Seat or his partner bid a suit (an index of Suits) so far.
		/// </summary>
		bool SideBid( Player_s Seat, int Suit )
		{
			return Players[ ( int ) Seat ].SuitsBid[ Suit ].Bid || Players[ ( int ) PartnerOf( Seat ) ].SuitsBid[ Suit ].Bid;
		}

		/// <summary>
		/// How many suits Seat's side bid so far.
		/// </summary>
		int SidesSuitsBid( Player_s Seat )
		{
			int Suit, Count = 0;

			for ( Suit = 0; Suit < ( int ) Suit_s.Count; Suit++ )
				if ( SideBid( Seat, Suit ) )
					Count++;
			return Count;
		}

		/// <summary>
		/// A Michaels cue-bid: Direct-Seat bids 2 of the suit of a 1-level suit opening.
		/// </summary>
		bool MichaelsCueBid()
		{
			return OpeningCall >= 0 && OpeningCall + 1 < Calls.Length && Level( Calls[ OpeningCall ] ) == 1
				&& IsSuitBid( Calls[ OpeningCall ] ) && Calls[ OpeningCall + 1 ] == "2" + Calls[ OpeningCall ][ 1 ];
		}

		/// <summary>
		/// Whether Seat bid Suit, or, with Implied, implied it.
		/// </summary>
		bool BidSuit( Player_s Seat, char Suit, bool Implied )
		{
			return Players[ ( int ) Seat ].SuitsBid[ Suits.IndexOf( Suit ) ].Bid
				|| Implied && Players[ ( int ) Seat ].SuitsBid[ Suits.IndexOf( Suit ) ].Implied;
		}

		/// <summary>
		/// Whether Seat bid, or with Implied implied, any suit but Suit.
		/// </summary>
		bool BidAnotherSuit( Player_s Seat, char Suit, bool Implied )
		{
			foreach ( char Other in Suits )
				if ( Other != Suit && BidSuit( Seat, Other, Implied ) )
					return true;
			return false;
		}

		/// <summary>
		/// Whether any seat of Seats raised Suit (bid it after his partner).
		/// </summary>
		bool RaisedSuit( char Suit, params Player_s[] Seats )
		{
			int Call;

			for ( Call = OpeningCall; Call < Calls.Length; Call++ )
				if ( Array.IndexOf( Seats, SeatOf( Call ) ) >= 0 && IsRaise( Call ) && Calls[ Call ][ 1 ] == Suit )
					return true;
			return false;
		}

		/// <summary>
		/// Reads the Bidding cell of a row; false when it cannot be read or the board was passed
		/// out, which fits no bidding rule.
		/// </summary>
		bool ReadAuction( int Row )
		{
			return ReadAuction( Cell( Row, BiddingSequenceColumnName ) ) && OpeningCall >= 0;
		}

		/// <summary>
		/// The seat that made a call, counted from the opening bid; a pass before the opening
		/// belongs to the seat counted back the same way.
		/// </summary>
		Player_s SeatOf( int Call )
		{
			return ( Player_s ) ( ( ( Call - OpeningCall ) % ( int ) Player_s.Count + ( int ) Player_s.Count ) % ( int ) Player_s.Count );
		}

		/// <summary>
		/// Whether two seats are partners (or the same seat).
		/// </summary>
		bool SameSide( Player_s One, Player_s Two )
		{
			return ( int ) One % 2 == ( int ) Two % 2;
		}

		Player_s PartnerOf( Player_s Seat )
		{
			return ( Player_s ) ( ( ( int ) Seat + 2 ) % ( int ) Player_s.Count );
		}

		/// <summary>
		/// The seat after Seat: declarer's is the opening leader.
		/// </summary>
		Player_s LeftHandOpponent( Player_s Seat )
		{
			return ( Player_s ) ( ( ( int ) Seat + 1 ) % ( int ) Player_s.Count );
		}

		/// <summary>
		/// A seat that passed before the opening.
		/// </summary>
		bool PassedHand( Player_s Seat )
		{
			int Call;

			for ( Call = 0; Call < OpeningCall; Call++ )
				if ( SeatOf( Call ) == Seat )
					return true;
			return false;
		}

		/// <summary>
		/// The index of the first call of Seat at or after From; -1 when there is none.
		/// </summary>
		int NextCall( Player_s Seat, int From )
		{
			int Call;

			for ( Call = Math.Max( From, OpeningCall ); Call < Calls.Length; Call++ )
				if ( SeatOf( Call ) == Seat )
					return Call;
			return -1;
		}

		/// <summary>
		/// The index of the first bid naming a suit that Seat made; -1 when there is none.
		/// </summary>
		int FirstSuitBid( Player_s Seat )
		{
			int Call;

			for ( Call = OpeningCall; Call < Calls.Length; Call++ )
				if ( SeatOf( Call ) == Seat && IsSuitBid( Calls[ Call ] ) )
					return Call;
			return -1;
		}

		/// <summary>
		/// Whether a bid's strain was bid by no one before it.
		/// </summary>
		bool FirstToBid( int Bid )
		{
			int Call;

			for ( Call = OpeningCall; Call < Bid; Call++ )
				if ( IsBid( Calls[ Call ] ) && Calls[ Call ][ 1 ] == Calls[ Bid ][ 1 ] )
					return false;
			return true;
		}

		/// <summary>
		/// Whether any seat of Seats bid Suit among the calls before Before.
		/// </summary>
		bool SuitBidBy( char Suit, int Before, params Player_s[] Seats )
		{
			int Call;

			for ( Call = Math.Max( OpeningCall, 0 ); Call < Before && Call < Calls.Length; Call++ )
				if ( IsSuitBid( Calls[ Call ] ) && Calls[ Call ][ 1 ] == Suit && Array.IndexOf( Seats, SeatOf( Call ) ) >= 0 )
					return true;
			return false;
		}

		/// <summary>
		/// A raise: a bid of a suit that the bidder's partner bid before him, where partner's bid
		/// counts as bidding it (not a 4th suit set aside by ReadAuction).
		/// </summary>
		bool IsRaise( int Bid )
		{
			return IsSuitBid( Calls[ Bid ] ) && SuitBidBy( Calls[ Bid ][ 1 ], Bid, PartnerOf( SeatOf( Bid ) ) )
				&& BidSuit( PartnerOf( SeatOf( Bid ) ), Calls[ Bid ][ 1 ], false );
		}

		/// <summary>
		/// How many levels a bid lies above the lowest level at which its strain could be bid: a
		/// jump when one or more, a double jump when two.
		/// </summary>
		int JumpLevels( int Bid )
		{
			return Level( Calls[ Bid ] ) - LowestLevel( Calls[ Bid ][ 1 ], Bid );
		}

		bool IsJump( int Bid )
		{
			return JumpLevels( Bid ) > 0;
		}

		/// <summary>
		/// The lowest level at which a strain could be bid at the call Before.
		/// </summary>
		int LowestLevel( char Strain, int Before )
		{
			int Call;

			for ( Call = Before - 1; Call >= 0; Call-- )
				if ( IsBid( Calls[ Call ] ) )
					return Level( Calls[ Call ] ) + ( StrainRanks.IndexOf( Strain ) <= StrainRanks.IndexOf( Calls[ Call ][ 1 ] ) ? 1 : 0 );
			return 1;
		}

		/// <summary>
		/// The hand columns of the four seats, in the order of Player_s.
		/// </summary>
		string[] SeatHandColumnNames()
		{
			return new string[] { OpenersHandColumnName, DirectHandColumnName, RespondersHandColumnName, FourthHandColumnName };
		}

		/// <summary>
		/// The index of the last bid of the auction.
		/// </summary>
		int LastBid()
		{
			int Call;

			for ( Call = Calls.Length - 1; Call > OpeningCall; Call-- )
				if ( IsBid( Calls[ Call ] ) )
					return Call;
			return OpeningCall;
		}

		/// <summary>
		/// The contract that the auction ends in: the last bid, with X or XX when doubled or
		/// redoubled after it.
		/// </summary>
		string AuctionContract()
		{
			int Last = LastBid(), Call;
			string Contract = Calls[ Last ];

			for ( Call = Last + 1; Call < Calls.Length; Call++ )
				if ( Calls[ Call ] != "P" )
					Contract = Calls[ Last ] + Calls[ Call ];
			return Contract;
		}

		/// <summary>
		/// The player of the declaring side who first bid the contract's strain.
		/// </summary>
		Player_s Declarer()
		{
			int Last = LastBid(), Call;

			for ( Call = OpeningCall; ; Call++ )
				if ( IsBid( Calls[ Call ] ) && Calls[ Call ][ 1 ] == Calls[ Last ][ 1 ] && SameSide( SeatOf( Call ), SeatOf( Last ) ) )
					return SeatOf( Call );
		}

		/// <summary>
		/// A contract: a level, a strain, then X or XX.
		/// </summary>
		bool IsContract( string Contract )
		{
			return Contract.Length >= 2 && IsBid( Contract.Substring( 0, 2 ) )
				&& ( Contract.Length == 2 || Contract.Substring( 2 ) == "X" || Contract.Substring( 2 ) == "XX" );
		}

		/// <summary>
		/// The Con cell of a row when it holds a contract, else "".
		/// </summary>
		string Contract( int Row )
		{
			string Contract = Cell( Row, ContractColumnName ).ToUpper();

			return IsContract( Contract ) ? Contract : "";
		}

		/// <summary>
		/// 3N, 4H, 4S, 5C, 5D or higher.
		/// </summary>
		bool IsGame( string Contract )
		{
			return Level( Contract ) >= 5 || Level( Contract ) >= 4 && "HSN".IndexOf( Contract[ 1 ] ) >= 0
				|| Level( Contract ) >= 3 && Contract[ 1 ] == 'N';
		}

		/// <summary>
		/// Leader Hand and Third Hand of the board that ReadLead read last (Third Hand null when
		/// it cannot be read), the led suit and the lead's place in its holding (0 = the top card).
		/// </summary>
		string[] LeaderHand, PartnerHand;
		char LeadSuit;
		int LeadPosition;

		/// <summary>
		/// Reads a row's lead (OL) from Leader Hand; false when either cannot be read or the hand
		/// does not hold the card.
		/// </summary>
		bool ReadLead( int Row )
		{
			string Lead = Cell( Row, OpeningLeadColumnName ).ToUpper();

			LeaderHand = ReadHand( Row, OpeningLeadersHandColumnName );
			PartnerHand = ReadHand( Row, PartnersHandColumnName );
			if ( LeaderHand == null || Lead.Length != 2 || Suits.IndexOf( Lead[ 0 ] ) < 0 )
				return false;
			LeadSuit = Lead[ 0 ];
			LeadPosition = Holding( LeaderHand, LeadSuit ).IndexOf( Lead[ 1 ] );
			return LeadPosition >= 0;
		}

		/// <summary>
		/// The card led.
		/// </summary>
		char LeadCard()
		{
			return Holding( LeaderHand, LeadSuit )[ LeadPosition ];
		}

		/// <summary>
		/// How many cards at the top of a holding touch one another (K and Q of KQ5: 2).
		/// </summary>
		int TopSequenceLength( string Holding )
		{
			int Card = 1;

			while ( Card < Holding.Length && CardOrder.IndexOf( Holding[ Card ] ) == CardOrder.IndexOf( Holding[ Card - 1 ] ) + 1 )
				Card++;
			return Math.Min( Card, Holding.Length );
		}

		/// <summary>
		/// A hit: partner is void in the led suit, or the lead is the A (or the K from AK) and
		/// partner holds a singleton there, or partner holds the honour just below the leader's
		/// top honour in that suit.
		/// </summary>
		bool IsHit()
		{
			string Leader = Holding( LeaderHand, LeadSuit ), Partner = Holding( PartnerHand, LeadSuit );

			return Partner.Length == 0
				|| Partner.Length == 1 && ( LeadCard() == 'A' || LeadCard() == 'K' && Leader.StartsWith( "AK" ) )
				|| "AKQJ".IndexOf( Leader[ 0 ] ) >= 0 && Partner.IndexOf( CardOrder[ CardOrder.IndexOf( Leader[ 0 ] ) + 1 ] ) >= 0;
		}

		/// <summary>
		/// Top holdings by name, the honours each needs, and those it must lack.
		/// </summary>
		string[,] TopHoldings = {
			{ "AKQ", "AKQ", "" }, { "AK", "AK", "Q" }, { "AQ", "AQ", "K" }, { "AJ", "AJ", "KQ" }, { "Ax", "A", "KQJ" },
			{ "KQJ", "KQJ", "A" }, { "KQ", "KQ", "AJ" }, { "KJ", "KJ", "AQ" }, { "Kx", "K", "AQJ" },
			{ "QJT", "QJT", "AK" }, { "QJ", "QJ", "AKT" }, { "Qx", "Q", "AKJ" }, { "JT9", "JT9", "AKQ" }, { "Jx", "J", "AKQT" } };

		/// <summary>
		/// The name of a holding's top holding (AKQ, AK, ..., Jx), or "" for none.
		/// </summary>
		string TopHolding( string Holding )
		{
			int Top, Card;
			bool Fits;

			for ( Top = 0; Top < TopHoldings.GetLength( 0 ); Top++ )
			{
				Fits = true;
				foreach ( char Honour in TopHoldings[ Top, 1 ] )
					Fits &= Holding.IndexOf( Honour ) >= 0;
				for ( Card = 0; Card < TopHoldings[ Top, 2 ].Length; Card++ )
					Fits &= Holding.IndexOf( TopHoldings[ Top, 2 ][ Card ] ) < 0;
				if ( Fits )
					return TopHoldings[ Top, 0 ];
			}
			return "";
		}

		/// <summary>
		/// An interior sequence: the top card (A, K or Q), a gap of one or two missing ranks, then
		/// two or more touching cards. Answers the gap, or 0 when the holding has none; the
		/// sequence starts with the holding's second card.
		/// </summary>
		int InteriorSequenceGap( string Holding )
		{
			int Gap;

			if ( Holding.Length < 3 || "AKQ".IndexOf( Holding[ 0 ] ) < 0
			    || CardOrder.IndexOf( Holding[ 2 ] ) != CardOrder.IndexOf( Holding[ 1 ] ) + 1 )
				return 0;
			Gap = CardOrder.IndexOf( Holding[ 1 ] ) - CardOrder.IndexOf( Holding[ 0 ] ) - 1;
			return Gap == 1 || Gap == 2 ? Gap : 0;
		}

		/// <summary>
		/// The cards that Dec Hand and Dummy Hand hold together in a suit; -1 when either hand
		/// cannot be read.
		/// </summary>
		int CombinedLength( int Row, char Suit )
		{
			if ( ReadHand( Row, DeclarerHandColumnName ) == null || ReadHand( Row, DummyHandColumnName ) == null )
				return -1;
			return Holding( ReadHand( Row, DeclarerHandColumnName ), Suit ).Length + Holding( ReadHand( Row, DummyHandColumnName ), Suit ).Length;
		}

		/// <summary>
		/// The high card points of Dec Hand and Dummy Hand together; -1 when either hand cannot be
		/// read.
		/// </summary>
		int CombinedHighCardPoints( int Row )
		{
			if ( ReadHand( Row, DeclarerHandColumnName ) == null || ReadHand( Row, DummyHandColumnName ) == null )
				return -1;
			return HighCardPoints( ReadHand( Row, DeclarerHandColumnName ) ) + HighCardPoints( ReadHand( Row, DummyHandColumnName ) );
		}
	}
}
