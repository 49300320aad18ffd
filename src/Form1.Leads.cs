/*
 * Narrows the loaded hand records to chosen opening-lead situations. Each menu handler checks that
 * a file is loaded, shows its option controls through ShowOptions, then passes a per-row predicate
 * to KeepRowsThatFit or DeleteRowsThatFit; Contraindicated Leads builds its own marks. Every
 * search therefore ends in DeleteMarkedRows. The predicates read LeaderHand, PartnerHand, LeadSuit
 * and LeadPosition only after ReadLead(Row) answers true, and read Calls only after
 * ReadAuction(Row), so those calls must come first in each row. Checkbox groups share one rule
 * through CheckedOrOpen: a group with nothing checked does not restrict.
 */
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
		/// <summary>
		/// Whether any box of a group is checked.
		/// </summary>
		bool AnyChecked( params CheckBox[] Group )
		{
			// Array.Exists answers false for an empty group, so a call with no boxes counts as
			// nothing checked.
			return Array.Exists( Group, delegate( CheckBox Box ) { return Box.Checked; } );
		}

		/// <summary>
		/// Whether Box is checked, or no box of its group is (which leaves the condition open).
		/// </summary>
		bool CheckedOrOpen( CheckBox Box, params CheckBox[] Group )
		{
			// Example with the leader's-length group where only 3 and 4 are checked: the 5 box
			// gives false for a 5-card suit. With nothing checked, every box gives true.
			return Box.Checked || !AnyChecked( Group );
		}

		/// <summary>
		/// The fourteen top-holding boxes of Underlead Honor.
		/// </summary>
		CheckBox[] TopHoldingBoxes()
		{
			// UnderleadHonorSuitFits matches these boxes' Text against TopHolding's result, so a
			// top holding with no box here never fits. A new array is built on each call.
			return new CheckBox[] { USHTopHonorCardsGroupBoxAKQ, USHTopHonorCardsGroupBoxAK, USHTopHonorCardsGroupBoxAQ,
				USHTopHonorCardsGroupBoxAJ, USHTopHonorCardsGroupBoxAx, USHTopHonorCardsGroupBoxKQJ, USHTopHonorCardsGroupBoxKQ,
				USHTopHonorCardsGroupBoxKJ, USHTopHonorCardsGroupBoxKx, USHTopHonorCardsGroupBoxQJT, USHTopHonorCardsGroupBoxQJ,
				USHTopHonorCardsGroupBoxQx, USHTopHonorCardsGroupBoxJT9, USHTopHonorCardsGroupBoxJx };
		}

		/// <summary>
		/// A click on the honour box checks every holding, or clears them all when all are checked.
		/// </summary>
		void USHTopHonorCardsGroupBoxMouseClick( object sender, MouseEventArgs e )
		{
			// AllChecked is taken before any box changes. A partly checked set therefore becomes
			// fully checked, and only a fully checked set is cleared.
			bool AllChecked = Array.TrueForAll( TopHoldingBoxes(), delegate( CheckBox Box ) { return Box.Checked; } );

			foreach ( CheckBox Box in TopHoldingBoxes() )
				Box.Checked = !AllChecked;
		}

		/// <summary>
		/// Whether a suit of Leader Hand fits Underlead Honor's holding, length, partner's length
		/// and card-led boxes.
		/// </summary>
		bool UnderleadHonorSuitFits( char Suit )
		{
			// The holding box whose Text equals TopCards decides whether this suit can fit at all.
			string Leader = Holding( LeaderHand, Suit ), TopCards = TopHolding( Leader );
			// The array is indexed by the suit length minus two: 2 cards give 0 and 5 give 3, and
			// Math.Min clamps 6 or more to 4.
			CheckBox[] Lengths = { USHLeadersSuitLength2, USHLeadersSuitLength3, USHLeadersSuitLength4, USHLeadersSuitLength5, USHLeadersSuitLength6orMore };
			// The array is indexed by the partner's length clamped to 2: a void gives 0, a
			// singleton 1, and two or more 2.
			CheckBox[] PartnersLengths = { USHPartnersSuitLengthVoid, USHPartnersSuitLengthSingleton, USHPartnersSuitLengthTwoOrMore };
			CheckBox Top = Array.Find( TopHoldingBoxes(), delegate( CheckBox Box ) { return Box.Text == TopCards; } );

			// Fails when no box matches the top holding or its box is unchecked. A suit shorter
			// than two cards fits only while no length is checked. Example: a 7-card suit gives
			// Math.Min(7, 6) - 2 = 4, which is USHLeadersSuitLength6orMore.
			if ( Top == null || !Top.Checked || !( Leader.Length < 2 ? !AnyChecked( Lengths )
			                                      : CheckedOrOpen( Lengths[ Math.Min( Leader.Length, 6 ) - 2 ], Lengths ) ) )
				return false;
			// The partner's length restricts only when one of its boxes is checked; then a row
			// without PartnerHand fails. Example: a partner holding of one card picks index 1,
			// USHPartnersSuitLengthSingleton.
			if ( AnyChecked( PartnersLengths )
			    && ( PartnerHand == null || !PartnersLengths[ Math.Min( Holding( PartnerHand, Suit ).Length, 2 ) ].Checked ) )
				return false;
			// The three card-led boxes act as one group. A suit that was not led needs
			// USHAnotherSuitLed checked, or none of the three checked.
			if ( Suit != LeadSuit )
				return CheckedOrOpen( USHAnotherSuitLed, USHTopCardLed, USHAnotherCardLed, USHAnotherSuitLed );
			// In the led suit, a LeadPosition below the length of the leader's top sequence counts
			// as leading the top card; any other card needs USHAnotherCardLed.
			if ( LeadPosition < TopSequenceLength( Leader ) )
				return CheckedOrOpen( USHTopCardLed, USHTopCardLed, USHAnotherCardLed, USHAnotherSuitLed );
			return CheckedOrOpen( USHAnotherCardLed, USHTopCardLed, USHAnotherCardLed, USHAnotherSuitLed );
		}

		void UnsupportedHonor( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() )
				return;
			// An empty USHCardLed shows that the boxes have not yet been moved into their group
			// boxes, so this move happens only on the first run.
			if ( USHCardLed.Controls.Count == 0 )
			{
				USHPartnersSuitLength.Controls.AddRange( new Control[] { USHPartnersSuitLengthVoid, USHPartnersSuitLengthSingleton,
				                                         	USHPartnersSuitLengthTwoOrMore } );
				USHCardLed.Controls.AddRange( new Control[] { USHTopCardLed, USHTopCardLabel, USHAnotherCardLed, USHAnotherSuitLed } );
			}
			if ( !ShowOptions( "Underlead Honor", new Control[] { USHTopHonorCardsGroupBox, USHLeadersSuitLength, USHContract,
			                                                      	USHTrumpLeads, USHLeadersSuitHit, USHPartnersSuitLength, USHCardLed } ) )
				return;
			// With no holding checked no suit could fit, so the search stops here and does not
			// delete every row.
			if ( !AnyChecked( TopHoldingBoxes() ) )
			{
				MessageBox.Show( "Please pick at least one holding: nothing was deleted.", VersionText );
				return;
			}
			// A row is kept when it has a contract and a lead, fits the contract and hit options,
			// and at least one suit fits.
			KeepRowsThatFit( delegate( int Row )
			                {
			                	string Contract = this.Contract( Row );
			                	// Contract[1] is read as the strain: 'N' is notrump and a suit
			                	// letter is a trump suit, so a contract such as "3N" picks
			                	// USHContractNT.
			                	if ( Contract == "" || !ReadLead( Row )
			                	    || !CheckedOrOpen( Contract[ 1 ] == 'N' ? USHContractNT : USHContractSuit, USHContractNT, USHContractSuit ) )
			                		return false;
			                	// The hit option restricts only when exactly one of Yes and No is
			                	// checked; both or neither leaves it open. The row then needs
			                	// PartnerHand, and IsHit must agree with Yes.
			                	if ( USHLeadersSuitHitYes.Checked != USHLeadersSuitHitNo.Checked
			                	    && ( PartnerHand == null || IsHit() != USHLeadersSuitHitYes.Checked ) )
			                		return false;
			                	// Each suit is screened first by the trump and non-trump boxes,
			                	// where the trump suit is the contract's strain, and only then by
			                	// UnderleadHonorSuitFits.
			                	foreach ( char Suit in Suits )
			                		if ( CheckedOrOpen( Suit == Contract[ 1 ] ? USHTrumpLeadsCheckBox : USHNonTrumpLeadsCheckBox,
			                		                   USHTrumpLeadsCheckBox, USHNonTrumpLeadsCheckBox ) && UnderleadHonorSuitFits( Suit ) )
			                			return true;
			                	return false;
			                } );
		}

		void InteriorSequenceMenuItemClick( object sender, EventArgs e )
		{
			// Tops is indexed by the position of the leader's top card in "AKQ", Gaps by
			// InteriorSequenceGap minus one, and Leads by which card or suit was led.
			CheckBox[] Tops = { TopCardInInteriorSequenceAce, TopCardInInteriorSequenceKing, TopCardInInteriorSequenceQueen };
			CheckBox[] Gaps = { GapToInInterior1, GapToInInterior2 };
			CheckBox[] Leads = { InteriorSequenceLeadTop, InteriorSequenceLead2nd, InteriorSequenceLeadOtherCardInSuit, InteriorSequenceLeadOtherSuit };

			if ( !FileIsLoaded() || !ShowOptions( "Interior Sequence", new Control[] { TopCardInInteriorSequence, GapToInteriorSequenceSuit,
			                                                                           	InteriorSequenceLead, InteriorSequence, SequenceLeadContractTypes } ) )
				return;
			KeepRowsThatFit( delegate( int Row )
			                {
			                	string Contract = this.Contract( Row ), Leader;
			                	// && binds tighter than ||. Checking NT contracts rejects suit
			                	// contracts and checking suit contracts rejects notrump, so
			                	// checking both rejects every row.
			                	if ( Contract == "" || !ReadLead( Row ) || SequenceLeadNTContracts.Checked && Contract[ 1 ] != 'N'
			                	    || SequenceLeadSuitContracts.Checked && Contract[ 1 ] == 'N' )
			                		return false;
			                	foreach ( char Suit in Suits )
			                	{
			                		Leader = Holding( LeaderHand, Suit );
			                		// A suit is skipped when it has no interior sequence (gap 0),
			                		// when its top card or gap is unchecked in a group with
			                		// something checked, or when its second card comes after T in
			                		// CardOrder (after J when InteriorSequenceIs10OrHigher is
			                		// unchecked).
			                		if ( InteriorSequenceGap( Leader ) == 0 || !CheckedOrOpen( Tops[ "AKQ".IndexOf( Leader[ 0 ] ) ], Tops )
			                		    || !CheckedOrOpen( Gaps[ InteriorSequenceGap( Leader ) - 1 ], Gaps )
			                		    || CardOrder.IndexOf( Leader[ 1 ] ) > CardOrder.IndexOf( InteriorSequenceIs10OrHigher.Checked ? 'T' : 'J' ) )
			                			continue;
			                		// A suit other than the led one picks index 3. LeadPosition 1
			                		// picks 0 (top) and 2 picks 1 (second); any other position
			                		// picks 2.
			                		if ( CheckedOrOpen( Leads[ Suit != LeadSuit ? 3 : LeadPosition == 1 ? 0 : LeadPosition == 2 ? 1 : 2 ], Leads ) )
			                			return true;
			                	}
			                	return false;
			                } );
		}

		void TheMoon( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() || !ShowOptions( "The Moon", new Control[] { SingletonLeads, AceLeads, AceOrKingLeadsFromAK } ) )
				return;
			// With no kind checked no row could fit, so the search stops rather than delete every
			// row.
			if ( !AnyChecked( SingletonLeads, AceLeads, AceOrKingLeadsFromAK ) )
			{
				MessageBox.Show( "No kind of lead was checked: nothing was deleted.", VersionText );
				return;
			}
			KeepRowsThatFit( delegate( int Row )
			                {
			                	// && binds before ||, so the AK-holding test pairs only with
			                	// AceOrKingLeadsFromAK. Any one checked kind that fits keeps the
			                	// row.
			                	return ReadLead( Row ) && ( SingletonLeads.Checked && Holding( LeaderHand, LeadSuit ).Length == 1
			                	                           || AceLeads.Checked && LeadCard() == 'A'
			                	                           || AceOrKingLeadsFromAK.Checked && "AK".IndexOf( LeadCard() ) >= 0
			                	                           && Holding( LeaderHand, LeadSuit ).StartsWith( "AK" ) );
			                } );
		}

		void OpenerHasASingleton( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() || !ShowOptions( "Opening Leader Has a Non-Trump Singleton", new Control[] { SingletonLed, SingletonLedPartnerHasAce } ) )
				return;
			KeepRowsThatFit( delegate( int Row )
			                {
			                	string Contract = this.Contract( Row );
			                	bool SingletonWasLed;
			                	if ( Contract == "" || !ReadLead( Row ) )
			                		return false;
			                	// This is true only when the led suit is a singleton that is not
			                	// the contract's strain.
			                	SingletonWasLed = Holding( LeaderHand, LeadSuit ).Length == 1 && LeadSuit != Contract[ 1 ];
			                	// A row fits when some non-trump singleton passes both three-way
			                	// options. For the lead: Don't care; Yes, which needs this
			                	// singleton to be the one led; or No, which needs no singleton
			                	// lead at all. For the partner's ace: Don't care, or PartnerHand
			                	// is present and Yes agrees with whether the partner holds the ace
			                	// of that suit.
			                	foreach ( char Suit in Suits )
			                		if ( Suit != Contract[ 1 ] && Holding( LeaderHand, Suit ).Length == 1
			                		    && ( SingletonLedDontCare.Checked || ( SingletonLedYes.Checked ? SingletonWasLed && Suit == LeadSuit : !SingletonWasLed ) )
			                		    && ( SingletonLedPartnerHasAceDontCare.Checked || PartnerHand != null
			                		        && SingletonLedPartnerHasAceYes.Checked == ( Holding( PartnerHand, Suit ).IndexOf( 'A' ) >= 0 ) ) )
			                			return true;
			                	return false;
			                } );
		}

		void NTDeclarerHasSingletonOrVoid( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() || !ShowOptions( "NT Declarer has Singleton or Void", new Control[] { NTDeclarerSingletonIsNotAnAce,
			                                                                                          	NTDeclarerSingletonIsInSuitBidByOpponents } ) )
				return;
			KeepRowsThatFit( delegate( int Row )
			                {
			                	string Contract = this.Contract( Row );
			                	string[] Declarer = ReadHand( Row, DeclarerHandColumnName );
			                	Player_s Defender;
			                	// Only notrump contracts with a readable declarer hand can fit.
			                	// The auction is read only when the bid-by-opponents option needs
			                	// it.
			                	if ( Contract == "" || Contract[ 1 ] != 'N' || Declarer == null
			                	    || NTDeclarerSingletonIsInSuitBidByOpponents.Checked && !ReadAuction( Row ) )
			                		return false;
			                	// Player_s.Opener is only a filler here: when the option is off,
			                	// the SuitBidBy test below is never reached.
			                	Defender = NTDeclarerSingletonIsInSuitBidByOpponents.Checked ? LeftHandOpponent( this.Declarer() ) : Player_s.Opener;
			                	// Length <= 1 covers both a void and a singleton. A lone ace is
			                	// passed over when NTDeclarerSingletonIsNotAnAce is checked.
			                	// SuitBidBy looks at the whole auction (Calls.Length) for the
			                	// defender and the defender's partner.
			                	foreach ( char Suit in Suits )
			                		if ( Holding( Declarer, Suit ).Length <= 1
			                		    && !( NTDeclarerSingletonIsNotAnAce.Checked && Holding( Declarer, Suit ) == "A" )
			                		    && ( !NTDeclarerSingletonIsInSuitBidByOpponents.Checked
			                		        || SuitBidBy( Suit, Calls.Length, Defender, PartnerOf( Defender ) ) ) )
			                			return true;
			                	return false;
			                } );
		}

		/// <summary>
		/// The reason why the led suit fits the checked "Suit led was ..." button, or null when it
		/// does not fit.
		/// </summary>
		ContraindicatedReason_e? ContraindicatedReason()
		{
			// The seats are derived from declarer: the leader is declarer's left-hand opponent,
			// and dummy is declarer's partner. The checks below run in a fixed order, and the
			// first reason that fits is returned. The last argument of BidSuit is true only for
			// the buttons that say "or implied".
			Player_s Declarer = this.Declarer(), Leader = LeftHandOpponent( Declarer ), Partner = PartnerOf( Leader ), Dummy = PartnerOf( Declarer );

			if ( ContraindicatedSuitBidByOpponents.Checked || ContraindicatedSuitBidOrImpliedByOpponents.Checked )
			{
				if ( BidSuit( Declarer, LeadSuit, false ) || BidSuit( Dummy, LeadSuit, false ) )
					return ContraindicatedReason_e.BidByOpp;
				if ( ContraindicatedSuitBidOrImpliedByOpponents.Checked && ( BidSuit( Declarer, LeadSuit, true ) || BidSuit( Dummy, LeadSuit, true ) ) )
					return ContraindicatedReason_e.ImpliedByOpp;
			}
			if ( ContraindicatedSuitNotBidByPartner.Checked && !BidSuit( Partner, LeadSuit, false ) && BidAnotherSuit( Partner, LeadSuit, false ) )
				return ContraindicatedReason_e.NotBidByPart;
			if ( ContraindicatedSuitNotBidOrImpliedByPartner.Checked && !BidSuit( Partner, LeadSuit, true ) && BidAnotherSuit( Partner, LeadSuit, true ) )
				return ContraindicatedReason_e.NotBidOrImplied;
			if ( ContraindicatedSuitBidByPartnerNotRaised.Checked && BidSuit( Partner, LeadSuit, false ) && !RaisedSuit( LeadSuit, Leader ) )
				return ContraindicatedReason_e.PartnerBidNotRaised;
			if ( ContraindicatedSuitBidOrImpliedByPartner.Checked && BidSuit( Partner, LeadSuit, true ) )
				return ContraindicatedReason_e.PartnerBidOrImplied;
			// Fits when the leader's side raised some suit but not the led suit.
			if ( ContraindicatedSuitNotByBothOnLeadersSide.Checked && !RaisedSuit( LeadSuit, Leader, Partner )
			    && Array.Exists( Suits.ToCharArray(), delegate( char Other ) { return RaisedSuit( Other, Leader, Partner ); } ) )
				return ContraindicatedReason_e.NotBidAndRaised;
			if ( ContraindicatedSuitLedWasBidByBothOnLeadersSide.Checked && RaisedSuit( LeadSuit, Leader, Partner ) )
				return ContraindicatedReason_e.BidAndRaised;
			// ContraindicatedAnyLead fits every row that reaches this point, while Michaels fits
			// only when MichaelsCueBid answers true; both give Undetermined.
			if ( ContraindicatedMichaels.Checked && MichaelsCueBid() || ContraindicatedAnyLead.Checked )
				return ContraindicatedReason_e.Undetermined;
			return null;
		}

		/// <summary>
		/// Whether the lead is of a checked hit kind, read from Leader Hand, OL and Third Hand in
		/// the led suit.
		/// </summary>
		bool ContraindicatedHit()
		{
			// Callers reach this only when PartnerHand is present, because the caller checks
			// PartnerHand == null first.
			string Leader = Holding( LeaderHand, LeadSuit ), Partner = Holding( PartnerHand, LeadSuit );
			char Card = LeadCard();
			// These are patterns of the leader's holding in the led suit. Ax is an ace with 2 or
			// more cards and neither K nor Q; Kx is a king without the Q; Axx adds 3 or more cards
			// and no J. Example: "A74" makes both Ax and Axx true, while "AJ4" makes Ax true and
			// Axx false.
			bool Ax = Leader.Length >= 2 && Leader[ 0 ] == 'A' && Leader.IndexOfAny( "KQ".ToCharArray() ) < 0;
			bool AQ = Leader.Length >= 2 && TopHolding( Leader ) == "AQ";
			bool Kx = Leader.Length >= 2 && Leader[ 0 ] == 'K' && Leader.IndexOf( 'Q' ) < 0;
			bool Axx = Ax && Leader.Length >= 3 && Leader.IndexOf( 'J' ) < 0;

			// Each clause pairs one checkbox with its pattern of leader's holding, card led and
			// partner's holding, and a single match is enough. Non-honour cards are those after T
			// in CardOrder.
			return ContraindicatedHitPartnerVoid.Checked && Partner == ""
				|| ContraindicatedHitUnsupportedAceToPartnerSingleton.Checked && Ax && Card == 'A' && Partner.Length == 1
				|| ContraindicatedHitAQToPartnerSingleton.Checked && AQ && Partner.Length == 1
				|| ContraindicatedHitAQToPartnerKing.Checked && AQ && Card == 'A' && Partner.Contains( "K" )
				|| ContraindicatedHitUnsupportedAceToPartnerKing.Checked && Ax && Card == 'A' && Partner.Contains( "K" )
				|| ContraindicatedHitKxToPartnersAce.Checked && Kx && Partner.Contains( "A" )
				|| ContraindicatedHitKxToPartnersQueen.Checked && Kx && Partner.Contains( "Q" )
				|| ContraindicatedHitQxToPartnersKing.Checked && Leader.Length >= 2 && Leader[ 0 ] == 'Q' && Leader.IndexOf( 'J' ) < 0 && Partner.Contains( "K" )
				|| ContraindicatedHitNonHonorToPartnersAK.Checked && CardOrder.IndexOf( Card ) > CardOrder.IndexOf( 'T' ) && Partner.StartsWith( "AK" )
				|| ContraindicatedHitNonHonorToPartnersKQ.Checked && CardOrder.IndexOf( Card ) > CardOrder.IndexOf( 'T' ) && Partner.Contains( "KQ" )
				|| ContraindicatedHitAnythingToPartnersAJx.Checked && Leader.Length >= 2 && Partner.Length >= 3 && TopHolding( Partner ) == "AJ"
				|| ContraindicatedHitAnythingToPartnersAQx.Checked && Leader.Length >= 2 && Partner.Length >= 3 && TopHolding( Partner ) == "AQ"
				|| ContraindicatedHitAxxToJxx.Checked && Axx && Partner.Length >= 3 && Partner[ 0 ] == 'J'
				|| ContraindicatedHitAxxToDoubleton.Checked && Axx && Partner.Length == 2
				|| ContraindicatedHitQJxToAxx.Checked && Leader.Length == 3 && Leader.StartsWith( "QJ" ) && Partner.Length >= 5 && Partner[ 0 ] == 'A';
		}

		void ContraindicatedLeads( object sender, EventArgs e )
		{
			// These are radio buttons, so normally one reason is chosen. They are put into their
			// group box once, on the first run.
			RadioButton[] Reasons = { ContraindicatedSuitBidByOpponents, ContraindicatedSuitBidOrImpliedByOpponents, ContraindicatedSuitNotBidByPartner,
				ContraindicatedSuitNotBidOrImpliedByPartner, ContraindicatedSuitBidByPartnerNotRaised, ContraindicatedSuitBidOrImpliedByPartner,
				ContraindicatedSuitNotByBothOnLeadersSide, ContraindicatedSuitLedWasBidByBothOnLeadersSide, ContraindicatedMichaels, ContraindicatedAnyLead };
			bool[] Delete;
			string[] Reason;
			bool AnyHit = false;
			int Row;

			if ( !FileIsLoaded() )
				return;
			if ( ContraindicatedLeadGroupBox.Controls.Count == 0 )
				ContraindicatedLeadGroupBox.Controls.AddRange( Reasons );
			ContraindicatedLeadGroupBox.Size = new System.Drawing.Size( 600, 130 );
			ContraindicatedHitGroupBox.Size = new System.Drawing.Size( 480, 220 );
			if ( !ShowOptions( "Contraindicated Leads", new Control[] { ContraindicatedLeadGroupBox, ContraindicatedHitGroupBox,
			                                                            	ContraindicatedCreateReasonsColumn, ContraindicatedOKIfLeadIsASingleton, ContraindicatedOKIfLeadFromAK,
			                                                            	ContraindicatedIgnoreNTOpenings, ContraindicatedIgnoreNTContracts, ContraindicatedEnableMichaels,
			                                                            	FourthSuitIsArtificial } ) )
				return;
			// AnyHit is true when some hit box other than ContraindicatedRaysNextRequest is
			// checked. The cast requires every other control in the group to be a CheckBox. With
			// no hit box checked, the hit test does not restrict.
			foreach ( Control Box in ContraindicatedHitGroupBox.Controls )
				AnyHit |= Box != ContraindicatedRaysNextRequest && ( ( CheckBox ) Box ).Checked;
			// This search marks the rows itself, not through DeleteRowsThatFit, so it can record a
			// reason beside each mark. Each row starts marked for deletion, and every continue
			// leaves it marked.
			Delete = new bool[ CSVData.Rows.Count ];
			Reason = new string[ CSVData.Rows.Count ];
			for ( Row = 0; Row < Delete.Length; Row++ )
			{
				string Contract = this.Contract( Row );
				ContraindicatedReason_e? Fits;
				Delete[ Row ] = true;
				// The exclusions are tested in order. Fits is assigned only when every earlier
				// test has passed, and a row with a reason still fails when hit boxes are checked
				// but the row has no partner hand or no checked hit.
				if ( Contract == "" || !ReadAuction( Row ) || !ReadLead( Row )
				    || ContraindicatedIgnoreNTOpenings.Checked && Calls[ OpeningCall ][ 1 ] == 'N'
				    || ContraindicatedIgnoreNTContracts.Checked && Contract[ 1 ] == 'N'
				    || ContraindicatedOKIfLeadIsASingleton.Checked && Holding( LeaderHand, LeadSuit ).Length == 1
				    || ContraindicatedOKIfLeadFromAK.Checked && ( LeadPosition < 2 && Holding( LeaderHand, LeadSuit ).StartsWith( "AK" )
				                                                 || LeadCard() == 'K' && Holding( LeaderHand, LeadSuit ).StartsWith( "KQ" ) )
				    || ( Fits = ContraindicatedReason() ) == null || AnyHit && ( PartnerHand == null || !ContraindicatedHit() ) )
					continue;
				Delete[ Row ] = false;
				// ToString of the nullable gives the enum member's name, for example "BidByOpp".
				Reason[ Row ] = Fits.ToString();
			}
			// The column is made before DeleteMarkedRows, while row indices still match the Reason
			// array. Rows marked for deletion have a null reason and get "".
			if ( ContraindicatedCreateReasonsColumn.Checked )
				CreateColumn( ContraindicatedReasonColumnName, delegate( int Line ) { return Reason[ Line ] ?? ""; } );
			DeleteMarkedRows( Delete );
		}

		void NormalLeadFromLongestSuit( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() || !ShowOptions( "Normal Lead from Longest Suit", new Control[] { LeadLow } ) )
				return;
			KeepRowsThatFit( delegate( int Row )
			                {
			                	// The row fails when any suit in the leader's hand is longer than
			                	// the led suit; a tie with the led suit still fits.
			                	if ( !ReadLead( Row ) || Array.Exists( LeaderHand, delegate( string Other ) { return Other.Length > Holding( LeaderHand, LeadSuit ).Length; } ) )
			                		return false;
			                	// LeadPosition 2, 3 and 4 or more map to the 3rd, 4th and 5th-plus
			                	// boxes. Example: LeadPosition 3 needs LeadLow4th, or none of the
			                	// three checked. A position below 2 fits only when no box is
			                	// checked.
			                	return LeadPosition >= 2 && CheckedOrOpen( LeadPosition == 2 ? LeadLow3rd : LeadPosition == 3 ? LeadLow4th : LeadLow5thPlus,
			                	                                          LeadLow3rd, LeadLow4th, LeadLow5thPlus )
			                		|| LeadPosition < 2 && !AnyChecked( LeadLow3rd, LeadLow4th, LeadLow5thPlus );
			                } );
		}

		/// <summary>
		/// Whether the row's lead fits a checked Remove Normal Leads box.
		/// </summary>
		bool NormalLead( int Row )
		{
			// Answers true as soon as one checked box fits. The tests that need only the hands
			// come first; the auction is read only when they have not decided.
			string Contract = this.Contract( Row ), Leader, Partner;
			Player_s Declarer, LeadingSeat, Partners;
			int Longest = 0, Card;
			bool Touching = false;

			if ( !ReadLead( Row ) )
				return false;
			Leader = Holding( LeaderHand, LeadSuit );
			Partner = PartnerHand == null ? "" : Holding( PartnerHand, LeadSuit );
			// The InteriorSequenceT test takes the sequence that starts at the leader's second
			// card, the length TopSequenceLength gives for the rest of the holding, and asks
			// whether it holds the T.
			if ( WishListSingleton.Checked && Leader.Length == 1 || WishListNoTrumpContract.Checked && Contract != "" && Contract[ 1 ] == 'N'
			    || WishListNonConsequentialLeads.Checked && LeadPosition == 0 && Leader.IndexOfAny( "AKQJT".ToCharArray() ) < 0
			    || WishListHonorLeadAKQ.Checked && Leader.StartsWith( "AKQ" )
			    || WishListHonorLeadJ.Checked && LeadCard() == 'J' && Leader.IndexOfAny( "KQ".ToCharArray() ) >= 0
			    || WishListInteriorSequenceQJ.Checked && Leader.Contains( "A" ) && Leader.Contains( "QJ" ) && !Leader.Contains( "K" )
			    || WishListInteriorSequenceT.Checked && InteriorSequenceGap( Leader ) > 0
			    && Leader.Substring( 1, TopSequenceLength( Leader.Substring( 1 ) ) ).Contains( "T" ) )
				return true;
			// Touching becomes true when some honour of the leader and some honour of the partner
			// sit next to each other in CardOrder (their indices differ by one).
			for ( Card = 0; Card < Leader.Length && WishListLeaderAndPartnerHaveNonConsecutiveHonors.Checked; Card++ )
				foreach ( char Honour in Partner )
					Touching |= "AKQJT".IndexOf( Leader[ Card ] ) >= 0 && "AKQJT".IndexOf( Honour ) >= 0
						&& Math.Abs( CardOrder.IndexOf( Leader[ Card ] ) - CardOrder.IndexOf( Honour ) ) == 1;
			// Fits only when both players hold an honour in the led suit and no pair of them
			// touches.
			if ( WishListLeaderAndPartnerHaveNonConsecutiveHonors.Checked && !Touching
			    && Leader.IndexOfAny( "AKQJT".ToCharArray() ) >= 0 && Partner.IndexOfAny( "AKQJT".ToCharArray() ) >= 0 )
				return true;
			if ( !ReadAuction( Row ) )
				return false;
			Declarer = this.Declarer();
			LeadingSeat = LeftHandOpponent( Declarer );
			Partners = PartnerOf( LeadingSeat );
			// These are the partner's-suit tests and the trump test. A trump lead counts as normal
			// only when the leader's side never bid the trump suit.
			if ( WishListLeadSuitBidOrRaisedByPartner.Checked && ( BidSuit( Partners, LeadSuit, false ) || RaisedSuit( LeadSuit, Partners ) )
			    || WishListLeadSuitImpliedByPartner.Checked && BidSuit( Partners, LeadSuit, false )
			    && !RaisedSuit( LeadSuit, Player_s.Opener, Player_s.DirectSeat, Player_s.Responder, Player_s.FourthHand )
			    || WishListTrump.Checked && Contract != "" && Contract[ 1 ] == LeadSuit
			    && !SuitBidBy( LeadSuit, Calls.Length, LeadingSeat, Partners ) )
				return true;
			// The led suit must not have been bid by declarer's side, and it must be the longest
			// suit of the leader and partner combined; ties count. Example: 4 + 4 = 8 cards in the
			// led suit against 5 + 2 = 7 in another suit gives Longest 8, so the row fits.
			if ( !WishListLongestSuitNotBidByOpponents.Checked || PartnerHand == null
			    || SuitBidBy( LeadSuit, Calls.Length, Declarer, PartnerOf( Declarer ) ) )
				return false;
			foreach ( char Suit in Suits )
				Longest = Math.Max( Longest, Holding( LeaderHand, Suit ).Length + Holding( PartnerHand, Suit ).Length );
			return Leader.Length + Partner.Length == Longest;
		}

		void RaysWishListClick( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() || !ShowOptions( "Remove Normal Leads", new Control[] { WishListLeadSuitBidOrRaisedByPartner,
			                                                                             	WishListLeadSuitImpliedByPartner, WishListLeaderAndPartnerHaveNonConsecutiveHonors,
			                                                                             	WishListNonConsequentialLeads, WishListLongestSuitNotBidByOpponents, WishListTrump,
			                                                                             	WishListSingleton, WishListInteriorSequenceQJ, WishListInteriorSequenceT,
			                                                                             	WishListHonorLeadAKQ, WishListNoTrumpContract, WishListHonorLeadJ } ) )
				return;
			// Unlike most searches here, the rows that fit are deleted, not kept.
			DeleteRowsThatFit( NormalLead );
		}
	}
}
