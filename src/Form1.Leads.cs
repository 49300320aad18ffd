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
		/// Whether Box is checked, or no box of its group is (which leaves the condition open).
		/// </summary>
		bool CheckedOrOpen( CheckBox Box, params CheckBox[] Group )
		{
			return Box.Checked || !Array.Exists( Group, delegate( CheckBox Other ) { return Other.Checked; } );
		}

		/// <summary>
		/// The fourteen top-holding boxes of Underlead Honor.
		/// </summary>
		CheckBox[] TopHoldingBoxes()
		{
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
			string Leader = Holding( LeaderHand, Suit );
			CheckBox[] Lengths = { USHLeadersSuitLength2, USHLeadersSuitLength3, USHLeadersSuitLength4, USHLeadersSuitLength5, USHLeadersSuitLength6orMore };
			CheckBox[] PartnersLengths = { USHPartnersSuitLengthVoid, USHPartnersSuitLengthSingleton, USHPartnersSuitLengthTwoOrMore };
			CheckBox Top = Array.Find( TopHoldingBoxes(), delegate( CheckBox Box ) { return Box.Text == TopHolding( Leader ); } );

			if ( Top == null || !Top.Checked || !( Leader.Length < 2 ? CheckedOrOpen( new CheckBox(), Lengths )
			                                      : CheckedOrOpen( Lengths[ Math.Min( Leader.Length, 6 ) - 2 ], Lengths ) ) )
				return false;
			if ( Array.Exists( PartnersLengths, delegate( CheckBox Box ) { return Box.Checked; } )
			    && ( PartnerHand == null || !PartnersLengths[ Math.Min( Holding( PartnerHand, Suit ).Length, 2 ) ].Checked ) )
				return false;
			if ( Suit != LeadSuit )
				return CheckedOrOpen( USHAnotherSuitLed, USHTopCardLed, USHAnotherCardLed, USHAnotherSuitLed );
			if ( LeadPosition < TopSequenceLength( Leader ) )
				return CheckedOrOpen( USHTopCardLed, USHTopCardLed, USHAnotherCardLed, USHAnotherSuitLed );
			return CheckedOrOpen( USHAnotherCardLed, USHTopCardLed, USHAnotherCardLed, USHAnotherSuitLed );
		}

		void UnsupportedHonor( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() )
				return;
			if ( USHCardLed.Controls.Count == 0 )
			{
				USHPartnersSuitLength.Controls.AddRange( new Control[] { USHPartnersSuitLengthVoid, USHPartnersSuitLengthSingleton,
				                                         	USHPartnersSuitLengthTwoOrMore } );
				USHCardLed.Controls.AddRange( new Control[] { USHTopCardLed, USHTopCardLabel, USHAnotherCardLed, USHAnotherSuitLed } );
			}
			if ( !ShowOptions( "Underlead Honor", new Control[] { USHTopHonorCardsGroupBox, USHLeadersSuitLength, USHContract,
			                                                      	USHTrumpLeads, USHLeadersSuitHit, USHPartnersSuitLength, USHCardLed } ) )
				return;
			if ( !Array.Exists( TopHoldingBoxes(), delegate( CheckBox Box ) { return Box.Checked; } ) )
			{
				MessageBox.Show( "Please pick at least one holding: nothing was deleted.", VersionText );
				return;
			}
			KeepRowsThatFit( delegate( int Row )
			                {
			                	string Contract = this.Contract( Row );
			                	if ( Contract == "" || !ReadLead( Row )
			                	    || !CheckedOrOpen( Contract[ 1 ] == 'N' ? USHContractNT : USHContractSuit, USHContractNT, USHContractSuit ) )
			                		return false;
			                	if ( USHLeadersSuitHitYes.Checked != USHLeadersSuitHitNo.Checked && IsHit() != USHLeadersSuitHitYes.Checked )
			                		return false;
			                	foreach ( char Suit in Suits )
			                		if ( CheckedOrOpen( Suit == Contract[ 1 ] ? USHTrumpLeadsCheckBox : USHNonTrumpLeadsCheckBox,
			                		                   USHTrumpLeadsCheckBox, USHNonTrumpLeadsCheckBox ) && UnderleadHonorSuitFits( Suit ) )
			                			return true;
			                	return false;
			                } );
		}

		void InteriorSequenceMenuItemClick( object sender, EventArgs e )
		{
			CheckBox[] Tops = { TopCardInInteriorSequenceAce, TopCardInInteriorSequenceKing, TopCardInInteriorSequenceQueen };
			CheckBox[] Gaps = { GapToInInterior1, GapToInInterior2 };
			CheckBox[] Leads = { InteriorSequenceLeadTop, InteriorSequenceLead2nd, InteriorSequenceLeadOtherCardInSuit, InteriorSequenceLeadOtherSuit };

			if ( !FileIsLoaded() || !ShowOptions( "Interior Sequence", new Control[] { TopCardInInteriorSequence, GapToInteriorSequenceSuit,
			                                                                           	InteriorSequenceLead, InteriorSequence, SequenceLeadContractTypes } ) )
				return;
			KeepRowsThatFit( delegate( int Row )
			                {
			                	string Contract = this.Contract( Row ), Leader;
			                	if ( Contract == "" || !ReadLead( Row ) || SequenceLeadNTContracts.Checked && Contract[ 1 ] != 'N'
			                	    || SequenceLeadSuitContracts.Checked && Contract[ 1 ] == 'N' )
			                		return false;
			                	foreach ( char Suit in Suits )
			                	{
			                		Leader = Holding( LeaderHand, Suit );
			                		if ( InteriorSequenceGap( Leader ) == 0 || !CheckedOrOpen( Tops[ "AKQ".IndexOf( Leader[ 0 ] ) ], Tops )
			                		    || !CheckedOrOpen( Gaps[ InteriorSequenceGap( Leader ) - 1 ], Gaps )
			                		    || CardOrder.IndexOf( Leader[ 1 ] ) > CardOrder.IndexOf( InteriorSequenceIs10OrHigher.Checked ? 'T' : 'J' ) )
			                			continue;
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
			if ( !SingletonLeads.Checked && !AceLeads.Checked && !AceOrKingLeadsFromAK.Checked )
			{
				MessageBox.Show( "No kind of lead was checked: nothing was deleted.", VersionText );
				return;
			}
			KeepRowsThatFit( delegate( int Row )
			                {
			                	return ReadLead( Row ) && ( SingletonLeads.Checked && Holding( LeaderHand, LeadSuit ).Length == 1
			                	                           || AceLeads.Checked && LeadCard() == 'A'
			                	                           || AceOrKingLeadsFromAK.Checked && "AK".IndexOf( LeadCard() ) >= 0
			                	                           && Holding( LeaderHand, LeadSuit ).StartsWith( "AK" ) );
			                } );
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
