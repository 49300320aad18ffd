/*
 * Holds the state that the other parts of Form1 share: card and strain letters, the header texts
 * of the spreadsheet columns, two structs that record per-seat bidding facts and per-line row
 * criteria, and several dozen option controls created as field initializers. The constructor runs
 * InitializeComponent first, builds the window title from the assembly version, and fixes three
 * per-user file paths. It then allocates the per-seat suit arrays, gives the option controls their
 * text, font, position and default state, and nests them in their group boxes. After wiring the
 * menu items' Click events, it calls LoadSavedParameters and attaches the tooltips last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HandSelection
{
	using System.Collections.Generic;
	using System.Drawing.Printing;
	using System.IO;

	/// <summary>
	/// The definitions that every part shares, the options controls that the searches show in
	/// Form2, and the constructor that builds them and wires the menu items.
	/// </summary>
	public partial class Form1 : Form
	{
		#region Formal definitions
		// Various constants and classes defined here are used through all
		// partial Form1 classes.


		string Suits = "SHDC";
		/// <summary>
		/// Bids is Suits with N placed first, giving five strain letters. The contract-level combo
		/// box filled at the end of the constructor pairs each level with these letters in this
		/// order, so "7N" is listed before "7S", and "1C" comes last.
		/// </summary>
		string Bids = "NSHDC";

		
		/// <summary>
		/// Describes a column name (typed into ColumnNameComboBox), possible alternate value, and it's type 
		/// (entered into one of these ComboBoxes), and an alernate value, typed into one  of these textboxes.
		/// </summary>
		struct ExtraCriteria_s
		{
			/// <summary>
			/// ExtraCriteria_s is a value type. Reading ExtraCriteria[i] into a local copies Use
			/// and the strings, but the copy still points at the same ComboBox and Label objects. A
			/// change to a string or to Use must be written back through the array element to
			/// stick, while a change made through one of the controls is seen by both the copy and
			/// the original.
			/// </summary>
			public bool Use;
			/// <summary>
			/// InputedValue and SelectedGenericDataType are not assigned in the constructor, so
			/// they stay null until other code sets them. The other three strings begin as the
			/// literal text "&lt;null&gt;" instead, which is not the same as a null reference.
			/// </summary>
			public string InputedValue;
			public System.Windows.Forms.ComboBox ColumnNameComboBox;
			public string SelectedColumnNameString;
			public string SelectedGenericDataType;
			public System.Windows.Forms.ComboBox Value1ComboBox;
			public string Value1String;
			public System.Windows.Forms.ComboBox Value2ComboBox;
			public string Value2String;
			public System.Windows.Forms.Label NameLabel;
			public System.Windows.Forms.Label OrLabel;
		};

		/// <summary>
		/// Formal description of trump suits per round of bidding. Currently I do not take 
		/// suits bid after the first round of bidding by a pair into account except implicitly.
		/// </summary>
		struct SuitsBid_s // I typically do not take into account bids of more than one suit per round of bidding.
		{
			public char Suit; // bid to the other side during the first round of bidding
			/// <summary>
			/// One SuitsBid_s describes one suit for one seat, and Players_s.SuitsBid holds one of
			/// these per suit. In a freshly allocated array, all three flags are false and Suit is
			/// the zero character, so a suit counts as neither bid, implied nor first bid until
			/// other code sets it.
			/// </summary>
			public bool Bid;
			public bool Implied;
			public bool FirstToBid;
		}

		/// <summary>
		/// Information about any given player: as bid during the first round of bidding and how 
		/// he supported partner.
		/// </summary>
		struct Players_s
		{
			/// <summary>
			/// SuitsBid is null in a new Players_s and gets Suit_s.Count elements in the
			/// constructor. Because it is an array, copying a Players_s copies only the reference,
			/// so the copy and the original then share and change the same suit entries.
			/// </summary>
			public SuitsBid_s[] SuitsBid;
			/// <summary>
			/// The Players array is created with default struct values and nothing in the
			/// constructor sets these flags. Every flag therefore starts false for every seat.
			/// </summary>
			public bool DoubledMinorSuitsBidByOpponents_1;
			public bool BidSuit_1;
			public bool BidNotrump_1;
			public bool BidPass_1;
			public bool BidAnyMinor_1;
			public bool RaisedSuitByPartner;
			public bool ReplayDouble_2;
			public bool ReplayOpenersHandBid_2;
			public bool ReplayDirectSeatBid_2;
			public bool FirstToBidNT;
			public bool ThisHandHasBid;
			public bool ThisHandHasBidASuit;
			public bool MakeMichaelsBidForSpades;
			public bool MakeMichaelsBidForHearts;
			/// <summary>
			/// LastBidSuit starts at the zero value of SuitBid_e and LastBid starts as null, since
			/// neither is assigned when the Players array is built.
			/// </summary>
			public SuitBid_e LastBidSuit;
			public string LastBid;
		};

		/// <summary>
		/// The lines of Delete Rows, which the constructor fills.
		/// </summary>
		ExtraCriteria_s[] ExtraCriteria = new ExtraCriteria_s[ ( int ) Defines_e.ExtraCriteria ];
		/// <summary>
		/// One entry per seat; the constructor allocates SuitsBid for each.
		/// </summary>
		Players_s[] Players = new Players_s[ ( int ) Player_s.Count ];
		/// <summary>
		/// RaysCSVFile holds a wildcard pattern that matches any name ending in .csv, and
		/// RaysCSVFileFolder holds the root of drive C. The @ makes the folder a verbatim literal,
		/// so its trailing backslash is kept as a character rather than read as an escape.
		/// </summary>
		string RaysCSVFile = "*.csv";
		string RaysCSVFileFolder = @"C:\";
		
		/// <summary>
		/// These three combo boxes are only created here. The constructor gives them no items, no
		/// text and no container.
		/// </summary>
		System.Windows.Forms.ComboBox ColumnComboBox = new System.Windows.Forms.ComboBox();
		System.Windows.Forms.ComboBox FirstChoiceComboBox = new System.Windows.Forms.ComboBox();
		System.Windows.Forms.ComboBox SecondChoiceComboBox = new System.Windows.Forms.ComboBox();

		
		// Names of columns that are referenced. They are never changed, but could be.

		string RespondersLengthColumnName = "Resp-Length";
		/// <summary>
		/// Each of these strings is the header text of a column. Editing one changes which column
		/// every use of that field refers to, while the rest of the code keeps using the field name
		/// unchanged.
		/// </summary>
		string OpeningBidColumnName = "OB";
		string TotalPointsColumnName = "TP";
		string OpenersHandColumnName = "Opener";
		string DirectHandColumnName = "Direct-Seat";
		string RespondersHandColumnName = "Responder";
		string DeclarersNameColumnName = "Dec name";
		string ExplanatoryColumnName = "Explanations";
		string FourthHandColumnName = "4-Hand";
		string NorthColumnName = "N";
		string SouthColumnName = "S";
		string EastColumnName = "E";
		string WestColumnName = "W";
		string OpeningBidderPlayerColumnName = "OB Name";
		string OpeningLeadColumnName = "OL";
		string OpeningLeadersHandColumnName = "Leader Hand";
		string OpeningLeadSuitColumnName = "OL Suit";
		string PartnersSuitColumnName = "P Suit";
		string PartnersHandColumnName = "Third Hand";
		/// <summary>
		/// DeclarersHandColumnName and DeclarerHandColumnName both hold "Dec Hand", so they name
		/// the same column. If one is edited and the other is not, the two fields will refer to
		/// different columns.
		/// </summary>
		string DeclarersHandColumnName = "Dec Hand";
		string ContractColumnName = "Con";
		string BiddingSequenceColumnName = "Bidding";
		string DeclarerHandColumnName = "Dec Hand";
		string DummyHandColumnName = "Dummy Hand";
		// This column is not an exact duplication of ExplanatoryColumnName. Sometimes the ExplanatoryColumnName column will not have
		// a reason for a lead being a "hit". But at least some of the time it will have a reason for a lead being contraindicated. If this
		// column has been added by Contraindicated Leads' Create Reasons Column option, it will have a reason why (if any) why the lead
		// was a contraindicated or a "hit".
		string ContraindicatedReasonColumnName = "Reason";
		/// <summary>
		/// This text is added as the first item of both the opener and the responder column-name
		/// boxes in the constructor. Index 0 in those boxes is therefore this marker, and real
		/// column names can only follow it.
		/// </summary>
		string NoComboBoxValue = "<Not Used>";
		/// <summary>
		/// This is the opening text of a spreadsheet HYPERLINK formula: the equals sign, the
		/// function name, the opening parenthesis and a double quote. The backslash is needed to
		/// put that quote inside the C# literal.
		/// </summary>
		string StartOfHyperlink = "=hyperlink(\"";
		#endregion

		
		/// <summary>
		/// Every control from here down is created by a field initializer. C# runs field
		/// initializers before the constructor body, so all of these controls already exist when
		/// the constructor starts setting their properties and adding them to group boxes.
		/// </summary>
		CheckBox SingletonLeads = new CheckBox();
		CheckBox AceLeads = new CheckBox();
		CheckBox AceOrKingLeadsFromAK = new CheckBox();
		TextBox CountTextBox = new TextBox();
		RadioButton SuspectBidOpenerPassedResponseByUnpassedHand = new RadioButton();
		RadioButton SuspectBidResponderBidWithLessThan6Points = new RadioButton();
		/// <summary>
		/// Radio buttons exclude one another only among siblings under the same parent. The
		/// constructor puts none of the SuspectBid buttons into a container, so which of them act
		/// as a single choice depends on where they are later added.
		/// </summary>
		RadioButton SuspectBid1x1M2MWith3 = new RadioButton();
		RadioButton SuspectBid1m1M2MWith3 = new RadioButton();
		RadioButton SuspectBid4CardNonRaiseAfterPassOK = new RadioButton();
		RadioButton SuspectBidOpenerDidNotRaiseWith4CardSupport = new RadioButton();
		RadioButton SuspectBidOpenerDidNotRaiseWith4CardSupportAfterUnpassedHand = new RadioButton();
		Label SuspectBidOpenerDidNotRaiseWith4CardSupportLabel = new Label();
		/// <summary>
		/// Once the constructor adds the three SequenceLead radio buttons to this group box, NT
		/// only, suit only and any contract become one choice, and checking one clears the other
		/// two.
		/// </summary>
		GroupBox SequenceLeadContractTypes = new GroupBox();
		RadioButton SequenceLeadNTContracts = new RadioButton();
		RadioButton SequenceLeadSuitContracts = new RadioButton();
		RadioButton SequenceLeadAnyContract = new RadioButton();
		/// <summary>
		/// TopCardInInteriorSequence, GapToInteriorSequenceSuit and InteriorSequenceLead each get a
		/// 160 by 120 size in the constructor. The boxes inside them are check boxes, so any mix
		/// can be ticked, including none.
		/// </summary>
		GroupBox TopCardInInteriorSequence = new GroupBox();
		CheckBox TopCardInInteriorSequenceAce = new CheckBox();
		CheckBox TopCardInInteriorSequenceKing = new CheckBox();
		CheckBox TopCardInInteriorSequenceQueen = new CheckBox();
		
		GroupBox GapToInteriorSequenceSuit = new GroupBox();
		CheckBox GapToInInterior1 = new CheckBox();
		CheckBox GapToInInterior2 = new CheckBox();
		
		GroupBox InteriorSequenceLead = new GroupBox();
		CheckBox InteriorSequenceLeadTop = new CheckBox();
		CheckBox InteriorSequenceLead2nd = new CheckBox();
		CheckBox InteriorSequenceLeadOtherCardInSuit = new CheckBox();
		CheckBox InteriorSequenceLeadOtherSuit = new CheckBox();
		
		/// <summary>
		/// These are fourteen holdings for the top cards of the leader's suit, each a separate
		/// CheckBox so several holdings can be chosen together. The constructor clears all of them,
		/// so none is selected until the user ticks one.
		/// </summary>
		GroupBox USHTopHonorCardsGroupBox = new GroupBox();
		CheckBox USHTopHonorCardsGroupBoxAK = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxAQ = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxKQ = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxAKQ = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxKQJ = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxQJT = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxQJ = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxJT9 = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxKJ = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxAJ = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxAx = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxKx = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxQx = new CheckBox();
		CheckBox USHTopHonorCardsGroupBoxJx = new CheckBox();
		
		/// <summary>
		/// The constructor ticks all five length boxes, from 2 through 6 or more, so no suit length
		/// is excluded until the user clears one.
		/// </summary>
		GroupBox USHLeadersSuitLength = new GroupBox();
		CheckBox USHLeadersSuitLength2 = new CheckBox();
		CheckBox USHLeadersSuitLength3 = new CheckBox();
		CheckBox USHLeadersSuitLength4 = new CheckBox();
		CheckBox USHLeadersSuitLength5 = new CheckBox();
		CheckBox USHLeadersSuitLength6orMore = new CheckBox();
		
		GroupBox USHContract = new GroupBox();
		CheckBox USHContractNT = new CheckBox();
		CheckBox USHContractSuit = new CheckBox();
		
		GroupBox USHTrumpLeads = new GroupBox();
		CheckBox USHTrumpLeadsCheckBox = new CheckBox();
		CheckBox USHNonTrumpLeadsCheckBox = new CheckBox();
		
		/// <summary>
		/// The constructor gives this group a size and a title, and gives its Void, Singleton and
		/// Two or Longer boxes their text and positions. The AnyHoldingWithNextHighestCard radio
		/// button only receives a location there.
		/// </summary>
		GroupBox USHPartnersSuitLength = new GroupBox();
		CheckBox USHPartnersSuitLengthVoid = new CheckBox();
		CheckBox USHPartnersSuitLengthSingleton = new CheckBox();
		CheckBox USHPartnersSuitLengthTwoOrMore = new CheckBox();
		RadioButton USHPartnersSuitLengthAnyHoldingWithNextHighestCard = new RadioButton();
		
		GroupBox USHCardLed = new GroupBox();
		CheckBox USHTopCardLed = new CheckBox();
		Label USHTopCardLabel = new Label();
		
		
		
		/// <summary>
		/// CardNames and CardOrder run in the same rank order, from Ace down to Two, and both have
		/// 13 entries. Index k in one therefore matches index k in the other: CardOrder[0] is 'A'
		/// for "Ace", CardOrder[4] is 'T' for "Ten", and CardOrder[12] is '2' for "Two".
		/// </summary>
		string[] CardNames = {"Ace", "King", "Queen", "Jack", "Ten", "Nine", "Eight", "Seven",
			"Six", "Five", "Four", "Three", "Two"};
		string CardOrder = "AKQJT98765432";
		string FibonacciCards = "2358";
		CheckBox USHAnotherCardLed = new CheckBox();
		CheckBox USHAnotherSuitLed = new CheckBox();
		
		/// <summary>
		/// All four radio buttons share this group box, so only one of underlead, lead sequence,
		/// other suit or don't care can be checked. The constructor starts the group on underlead.
		/// </summary>
		GroupBox RequireSuitToBeUnderLed = new GroupBox();
		RadioButton SuitUnderleadYes = new RadioButton();
		RadioButton SuitUnderleadNo = new RadioButton();
		RadioButton SuitUnderAnotherSuit = new RadioButton();
		RadioButton SuitUnderleadDontCare = new RadioButton();
		/// <summary>
		/// Yes and No here are check boxes, not radio buttons, so both, either or neither may be
		/// ticked. The constructor leaves both cleared.
		/// </summary>
		GroupBox USHLeadersSuitHit = new GroupBox();
		CheckBox USHLeadersSuitHitYes = new CheckBox();
		CheckBox USHLeadersSuitHitNo = new CheckBox();
		/// <summary>
		/// These two radio buttons share the InteriorSequence group box, and the constructor checks
		/// "J or higher". Choosing "10 or higher" lets a sequence start one rank lower.
		/// </summary>
		RadioButton InteriorSequenceIs10OrHigher = new RadioButton();
		RadioButton InteriorSequenceIsJOrHigher = new RadioButton();
		GroupBox InteriorSequence = new GroupBox();
		CheckBox LeadLow3rd = new CheckBox();
		CheckBox LeadLow4th = new CheckBox();
		CheckBox LeadLow5thPlus = new CheckBox();
		/// <summary>
		/// All three low-lead boxes, for 3rd, 4th and 5th or lower, start ticked in the
		/// constructor.
		/// </summary>
		GroupBox LeadLow = new GroupBox();
		CheckBox ContraindicatedCreateReasonsColumn = new CheckBox();
		/// <summary>
		/// The constructor lays out these ten radio buttons in two columns and checks only
		/// ContraindicatedSuitBidByOpponents. It does not put them into a container.
		/// </summary>
		RadioButton ContraindicatedSuitNotByBothOnLeadersSide = new RadioButton();
		RadioButton ContraindicatedSuitLedWasBidByBothOnLeadersSide = new RadioButton();
		RadioButton ContraindicatedSuitBidByOpponents = new RadioButton();
		RadioButton ContraindicatedSuitBidOrImpliedByOpponents = new RadioButton();
		RadioButton ContraindicatedSuitNotBidByPartner = new RadioButton();
		RadioButton ContraindicatedSuitNotBidOrImpliedByPartner = new RadioButton();
		RadioButton ContraindicatedSuitBidByPartnerNotRaised = new RadioButton();
		RadioButton ContraindicatedSuitBidOrImpliedByPartner = new RadioButton();
		RadioButton ContraindicatedMichaels = new RadioButton();
		RadioButton ContraindicatedAnyLead = new RadioButton();
		/// <summary>
		/// Of the check boxes from here through FourthSuitIsArtificial, the constructor ticks only
		/// FourthSuitIsArtificial. The singleton, AK, NT-opening, NT-contract and Michaels options
		/// all start cleared.
		/// </summary>
		CheckBox ContraindicatedOKIfLeadIsASingleton = new CheckBox();
		CheckBox ContraindicatedOKIfLeadFromAK = new CheckBox();
		CheckBox ContraindicatedIgnoreNTOpenings = new CheckBox();
		CheckBox ContraindicatedIgnoreNTContracts = new CheckBox();
		CheckBox ContraindicatedEnableMichaels = new CheckBox();
		CheckBox FourthSuitIsArtificial = new CheckBox();
		
		GroupBox ContraindicatedLeadGroupBox = new GroupBox();
		/// <summary>
		/// ContraindicatedHitGroupBox receives sixteen independent check boxes in the constructor,
		/// laid out on a two-column grid.
		/// </summary>
		GroupBox ContraindicatedHitGroupBox = new GroupBox();
		CheckBox ContraindicatedHitPartnerVoid = new CheckBox();
		CheckBox ContraindicatedHitUnsupportedAceToPartnerSingleton = new CheckBox();
		CheckBox ContraindicatedHitUnsupportedAceToPartnerKing = new CheckBox();
		CheckBox ContraindicatedHitAQToPartnerSingleton = new CheckBox();
		CheckBox ContraindicatedHitAQToPartnerKing = new CheckBox();
		CheckBox ContraindicatedHitKxToPartnersAce = new CheckBox();
		CheckBox ContraindicatedHitKxToPartnersQueen = new CheckBox();
		CheckBox ContraindicatedHitQxToPartnersKing = new CheckBox();
		CheckBox ContraindicatedHitNonHonorToPartnersAK = new CheckBox();
		CheckBox ContraindicatedHitNonHonorToPartnersKQ = new CheckBox();
		CheckBox ContraindicatedHitAnythingToPartnersAJx = new CheckBox();
		CheckBox ContraindicatedHitAnythingToPartnersAQx = new CheckBox();
		CheckBox ContraindicatedHitAxxToJxx = new CheckBox();
		CheckBox ContraindicatedHitAxxToDoubleton = new CheckBox();
		CheckBox ContraindicatedRaysNextRequest = new CheckBox();
		CheckBox ContraindicatedHitQJxToAxx = new CheckBox();
		/// <summary>
		/// Each set of three radio buttons lives in its own group box, so the Yes/No/Don't Care
		/// answer for a singleton lead and the answer for partner's ace are chosen separately. The
		/// constructor starts both sets on Don't Care.
		/// </summary>
		RadioButton SingletonLedPartnerHasAceYes = new RadioButton();
		RadioButton SingletonLedPartnerHasAceNo = new RadioButton();
		RadioButton SingletonLedPartnerHasAceDontCare = new RadioButton();
		GroupBox SingletonLedPartnerHasAce = new GroupBox();
		RadioButton SingletonLedYes = new RadioButton();
		RadioButton SingletonLedNo = new RadioButton();
		RadioButton SingletonLedDontCare = new RadioButton();
		GroupBox SingletonLed = new GroupBox();
		GroupBox IsResponderAnUnpassedHand = new GroupBox();
		/// <summary>
		/// Mind the inverted labels: the group asks whether responder is a passed hand.
		/// WantsResponderToBeAnUnpassedHand is therefore captioned "No" and
		/// WantsResponderToBeAPassedHand is captioned "Yes".
		/// </summary>
		RadioButton WantsResponderToBeAnUnpassedHand = new RadioButton();
		RadioButton WantsResponderToBeAPassedHand = new RadioButton();
		RadioButton DontCareIfResponderIsAnUnpassedHand = new RadioButton();
		GroupBox OpenersLengthInRespondersSuit = new GroupBox();
		RadioButton OpenersLengthInRespondersSuit3 = new RadioButton();
		RadioButton OpenersLengthInRespondersSuit4 = new RadioButton();
		RadioButton OpenersLengthInRespondersSuitAny = new RadioButton();
		/// <summary>
		/// The opener and responder point-count groups share one layout: a use check box at the
		/// top, then column-name, minimum and maximum rows 30 pixels apart, with labels at X 20 and
		/// combo boxes at X 140.
		/// </summary>
		GroupBox OpenersPointCount = new GroupBox();
		Label OpenersPointCountColumnNameLabel = new Label();
		Label OpenersPointCountMaxLabel = new Label();
		Label OpenersPointCountMinLabel = new Label();
		CheckBox UseOpenersPointCount = new CheckBox();
		ComboBox OpenersPointCountColumnName = new ComboBox();
		ComboBox OpenersPointCountMax = new ComboBox();
		ComboBox OpenersPointCountMin = new ComboBox();
		string OpenersPointCountColumnNameString = "";
		GroupBox RespondersPointCount = new GroupBox();
		Label RespondersPointCountColumnNameLabel = new Label();
		Label RespondersPointCountMaxLabel = new Label();
		Label RespondersPointCountMinLabel = new Label();
		CheckBox UseRespondersPointCount = new CheckBox();
		ComboBox RespondersPointCountColumnName = new ComboBox();
		ComboBox RespondersPointCountMax = new ComboBox();
		ComboBox RespondersPointCountMin = new ComboBox();
		/// <summary>
		/// Both NT-declarer singleton boxes start cleared in the constructor.
		/// </summary>
		CheckBox NTDeclarerSingletonIsNotAnAce = new CheckBox();
		CheckBox NTDeclarerSingletonIsInSuitBidByOpponents = new CheckBox();
		/// <summary>
		/// These two radio buttons choose between a strictly longer major and an equal-or-longer
		/// major. The constructor checks MajorIsEqualOrLonger.
		/// </summary>
		RadioButton MajorIsLonger = new RadioButton();
		RadioButton MajorIsEqualOrLonger = new RadioButton();
		/// <summary>
		/// The constructor gives these twelve wish-list check boxes their text, font and auto-size,
		/// but never sets Checked, so all of them start unticked.
		/// </summary>
		CheckBox WishListHonorLeadAKQ = new CheckBox();
		CheckBox WishListHonorLeadJ = new CheckBox();
		CheckBox WishListInteriorSequenceQJ = new CheckBox();
		CheckBox WishListInteriorSequenceT = new CheckBox();
		CheckBox WishListSingleton = new CheckBox();
		CheckBox WishListTrump = new CheckBox();
		CheckBox WishListNoTrumpContract = new CheckBox();
		CheckBox WishListLeadSuitBidOrRaisedByPartner = new CheckBox();
		CheckBox WishListLeadSuitImpliedByPartner = new CheckBox();
		CheckBox WishListLeaderAndPartnerHaveNonConsecutiveHonors = new CheckBox();
		CheckBox WishListNonConsequentialLeads = new CheckBox();
		CheckBox WishListLongestSuitNotBidByOpponents = new CheckBox();
		/// <summary>
		/// None of these three NT radio buttons is checked by the constructor.
		/// AllFinalContractsAtOrAboveLevelRadioButton goes with the level combo box on the next
		/// line, which the constructor fills from "7N" down to "1C".
		/// </summary>
		RadioButton Rebid1NTWithSingletonAndPartnerDoesNotRebid6CardSuitRadioButton = new RadioButton();
		RadioButton Normal1NTRebidAndPartnerBids3OfA5CardMajorSuitRadioButton = new RadioButton();
		RadioButton AllFinalContractsAtOrAboveLevelRadioButton = new RadioButton();
		ComboBox AllFinalContractsAtOrAboveLevelComboBox = new ComboBox();
		RadioButton AllMinorSlamsRadioButton = new RadioButton();
		RadioButton AllNTSlamsRadioButton = new RadioButton();
		CheckBox ExplanatoryColumnNonBlankCheckBox = new CheckBox();
		
		// User may designate one or two players who are more likely than not to have
		// been the player with this particluar case. If multiple cases, as in the Normal NT case,
		// the first one designated is used for that aspect of the program. We currently do not
		// permit all common cases to be specificed this way.
		Label PossiblePlayerOneLabel = new Label();
		Label PossiblePlayerTwoLabel = new Label();
		ComboBox PossiblePlayerOneComboBox = new ComboBox();
		ComboBox PossiblePlayerTwoComboBox = new ComboBox();
		string PossiblePlayerNameOne = "";
		string PossiblePlayerNameTwo = "";
		///The value of the selectedindex needs to be transferred back and forth between a ComboBox and a 
		/// string before it is printed, for example.

		string RespondersPointCountColumnNameString = "";
		
		/// <summary>
		/// This one ToolTip instance serves the whole form. The constructor configures it and
		/// attaches its two tips as its last steps.
		/// </summary>
		ToolTip ToolTips = new ToolTip();

		/// <summary>
		/// The option controls below copy whatever Font the form has after InitializeComponent, so
		/// a font set in the designer carries over to them. Menu items are wired only after that
		/// call, once the designer has set the form up.
		/// </summary>
		public Form1()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
			
			// i is reused as the loop index for the version scan, the per-seat loop, the
			// point-count lists, the criteria loop and the contract list. After the version scan,
			// its value also serves as the cut position for Substring.
			int i;
			string CurrentVersion ;
			// DotCount counts down the dots still allowed. Starting at 2, the scan stops on the
			// second dot it meets.
			int DotCount = 2;
			
			
			CurrentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

			// The below is a crude way of trimming off the build portion of the version number.
			for ( i = 0; i < CurrentVersion.Length; i++ )
			{
				if ( CurrentVersion[ i ] == '.' )
				{
					if ( --DotCount <= 0 )
						break; // this will stop the loop at the second decimal point
				}
			}
			
			// The label plus the trimmed major.minor version is kept in VersionText and also
			// becomes the window caption.
			VersionText = "Quinn's Program Release " + CurrentVersion.Substring(0, i);
			this.Text = VersionText;
			// ThisResize is hooked once here, so it runs on every later resize of the form.
			this.Resize += new System.EventHandler(this.ThisResize);
			SetCSVLocation();
			// Path.Combine is given a single string that has already been joined with a backslash,
			// so the result is simply the Personal folder followed by the file name. All three
			// files sit side by side in that folder.
			ConfigFileName = Path.Combine( Environment.GetFolderPath(Environment.SpecialFolder.Personal)
			                              + @"\QuinnsData.txt" );
			ColumnSaveFileName = Path.Combine( Environment.GetFolderPath(Environment.SpecialFolder.Personal)
			                                  + @"\ColumnSaveData.txt" );
			RaysLazyFileName = Path.Combine( Environment.GetFolderPath(Environment.SpecialFolder.Personal)
			                                + @"\QuinnsLazy.csv" );

			// Array elements of struct type are variables, so assigning through Players[i] writes
			// into the array itself. Copying the element to a local first and assigning there
			// would lose the allocation. Each seat gets its own Suit_s.Count-long array, so no two
			// seats share suit entries.
			for ( i = 0; i < ( int ) Player_s.Count; i++ )
				Players[ i ].SuitsBid = new SuitsBid_s[ ( int ) Suit_s.Count ];

			ReopenToolStripMenuItem.Visible = false; // They get to exercise this option only if they exit unsuccessfullu the
			// first time.
			
			CountTextBox.Font = this.Font;
			// CountTextBox is fixed at 100 by 20 pixels and starts holding the text "32".
			CountTextBox.Size = new System.Drawing.Size(100, 20);
			CountTextBox.Text = "32";
			
			// The two PossiblePlayer labels size themselves to their text. Both combo boxes share
			// the form font and are fixed at 200 pixels wide.
			PossiblePlayerOneLabel.Text = "Name of First Possible Played(optional)";
			PossiblePlayerTwoLabel.Text = "Name of Second Possible Player (optional)";
			PossiblePlayerOneLabel.Font = PossiblePlayerTwoLabel.Font = PossiblePlayerOneComboBox.Font
				= PossiblePlayerTwoComboBox.Font = this.Font;
			PossiblePlayerOneLabel.AutoSize = PossiblePlayerTwoLabel.AutoSize = true;
			PossiblePlayerOneComboBox.Width = PossiblePlayerTwoComboBox.Width = 200;
			
			// ApplicationClosing runs on FormClosing, which fires before the form closes and lets
			// the handler cancel the close through its event arguments.
			FormClosing += new FormClosingEventHandler( ApplicationClosing );
			// 
			// SingletonLeads
			// 
			this.SingletonLeads.Text = "Singleton Leads";
			this.AceOrKingLeadsFromAK.Text = "Ace or King Leads from AK";
			this.AceLeads.Text = "All Ace Leads";
			
			// Chained assignment evaluates from right to left, so all three lead check boxes end
			// with the same AutoSize, Font and Checked values, and all three start unticked.
			this.SingletonLeads.AutoSize = this.AceLeads.AutoSize = this.AceOrKingLeadsFromAK.AutoSize = true;
			this.SingletonLeads.Font = this.AceOrKingLeadsFromAK.Font = this.AceLeads.Font = this.Font;
			this.SingletonLeads.Checked =  this.AceLeads.Checked = this.AceOrKingLeadsFromAK.Checked = false;
			// Changed is reset here. LoadSavedParameters runs later in the constructor, after this
			// reset.
			Changed = false;
			// 
			// NoTrumpDataType
			// 
			Rebid1NTWithSingletonAndPartnerDoesNotRebid6CardSuitRadioButton.Text = 
				"Opener rebids 1NT with singleton and partner does not rebid 6+ card suit";
			// These lines set the captions of the NT-case radio buttons and of the
			// explanatory-column check box. Their fonts and auto-size are assigned together in the
			// two chains just below.
			this.Normal1NTRebidAndPartnerBids3OfA5CardMajorSuitRadioButton.Text =
				"Opener rebids a normal 1NT and partner jumps in 5-card major";
			this.AllFinalContractsAtOrAboveLevelRadioButton.Text =
				"All contracts at or above:";
			this.AllMinorSlamsRadioButton.Text = "All Minor Slams";
			this.AllNTSlamsRadioButton.Text = "All NT Slams";
			this.ExplanatoryColumnNonBlankCheckBox.Text =
				"Explanatory column non-blank";
			Rebid1NTWithSingletonAndPartnerDoesNotRebid6CardSuitRadioButton.Font = Normal1NTRebidAndPartnerBids3OfA5CardMajorSuitRadioButton.Font
				= AllFinalContractsAtOrAboveLevelRadioButton.Font = AllMinorSlamsRadioButton.Font = AllNTSlamsRadioButton.Font
				= ExplanatoryColumnNonBlankCheckBox.Font = this.Font;
			Rebid1NTWithSingletonAndPartnerDoesNotRebid6CardSuitRadioButton.AutoSize = Normal1NTRebidAndPartnerBids3OfA5CardMajorSuitRadioButton.AutoSize
				= AllFinalContractsAtOrAboveLevelRadioButton.AutoSize = AllMinorSlamsRadioButton.AutoSize
				= AllNTSlamsRadioButton.AutoSize = ExplanatoryColumnNonBlankCheckBox.AutoSize = true;
			
			// SuspectBidResponderBidWithLessThan6Points
			// 
			this.SuspectBidOpenerPassedResponseByUnpassedHand.Text = 
				"Opener at 1-level passed a non-jump suit response by an unpassed partner";
			// The label heads the two "Opener did not raise" radio buttons. Those buttons carry
			// only the passed-or-unpassed variant as their own text.
			this.SuspectBidResponderBidWithLessThan6Points.Text = 
				"Responder made a 1-level bid with less than 6 HCP and no Ace";
			this.SuspectBid1x1M2MWith3.Text = 
				"Opener raised a 1-level major suit response with 3 or less cards (with passing opponents)";
			this.SuspectBid1m1M2MWith3.Text =
				"Same as above, limiting opening bid to a minor suit";
			this.SuspectBid4CardNonRaiseAfterPassOK.Text =
				"Same as above, but pass after a passed hand is OK";
			this.SuspectBidOpenerDidNotRaiseWith4CardSupportLabel.Text =
				"Opener did not raise partner with 4+ card support (opponents did not bid; splinters are a raise)";
			this.SuspectBidOpenerDidNotRaiseWith4CardSupport.Text =
				"Responder can be a passed or unpassed hand";
			SuspectBidOpenerDidNotRaiseWith4CardSupportAfterUnpassedHand.Text =
				"Responder must be an unpassed hand";
			// This single right-to-left chain gives all seven suspect-bid radio buttons and their
			// label the form font.
			SuspectBidOpenerPassedResponseByUnpassedHand.Font
				= SuspectBidResponderBidWithLessThan6Points.Font
				= SuspectBidOpenerDidNotRaiseWith4CardSupport.Font
				= SuspectBid1m1M2MWith3.Font
				= SuspectBid1x1M2MWith3.Font
				= SuspectBidOpenerDidNotRaiseWith4CardSupportLabel.Font
				= SuspectBid4CardNonRaiseAfterPassOK.Font
				= SuspectBidOpenerDidNotRaiseWith4CardSupportAfterUnpassedHand.Font
				= this.Font;
			this.SuspectBidOpenerPassedResponseByUnpassedHand.AutoSize = SuspectBidResponderBidWithLessThan6Points.AutoSize
				= this.SuspectBidOpenerDidNotRaiseWith4CardSupport.AutoSize
				= SuspectBid1m1M2MWith3.AutoSize
				= SuspectBid1x1M2MWith3.AutoSize
				= SuspectBidOpenerDidNotRaiseWith4CardSupportLabel.AutoSize
				= SuspectBid4CardNonRaiseAfterPassOK.AutoSize
				= SuspectBidOpenerDidNotRaiseWith4CardSupportAfterUnpassedHand.AutoSize
				= true;
			
			// The wish-list captions are set one per box. The two chains below give all twelve
			// boxes the form font and turn on auto-size.
			WishListLeadSuitBidOrRaisedByPartner.Text = "Lead Suit Bid or Raised by Partner";
			WishListLeadSuitImpliedByPartner.Text = "Lead Suit Implied (Bid Not Raised) by Partner";
			WishListLeaderAndPartnerHaveNonConsecutiveHonors.Text = "Leader and Partner Have Nonconsecutive Honors in Leader's suit";
			WishListNonConsequentialLeads.Text = "Nonconsequential suit led is top card";
			WishListLongestSuitNotBidByOpponents.Text = "Lead belongs to a side's longest suit return";
			WishListTrump.Text = "Lead Suit Is Unbid Trump Suit";
			WishListSingleton.Text = "Lead suit is a singleton";
			WishListInteriorSequenceQJ.Text = "Lead Suit Includes QJ In An Interior Sequence";
			WishListInteriorSequenceT.Text = "Lead Suit Includes T In An Interior Sequence";
			WishListHonorLeadAKQ.Text = "Lead suit's touching top honors include AKQ";
			WishListNoTrumpContract.Text = "Lead is in a NT Contract";
			WishListHonorLeadJ.Text = "Lead is J from KJ or QJ (forcing Q or K) ";
			
			WishListLeadSuitBidOrRaisedByPartner.Font = WishListLeadSuitImpliedByPartner.Font
				= this.WishListLeaderAndPartnerHaveNonConsecutiveHonors.Font
				= WishListNonConsequentialLeads.Font = WishListLongestSuitNotBidByOpponents.Font
				= WishListTrump.Font = WishListSingleton.Font
				= WishListInteriorSequenceQJ.Font = WishListInteriorSequenceT.Font
				= WishListHonorLeadAKQ.Font = WishListNoTrumpContract.Font
				= this.WishListHonorLeadJ.Font = this.Font;
			WishListLeadSuitBidOrRaisedByPartner.AutoSize = WishListLeadSuitImpliedByPartner.AutoSize
				= this.WishListLeaderAndPartnerHaveNonConsecutiveHonors.AutoSize
				= WishListNonConsequentialLeads.AutoSize = WishListLongestSuitNotBidByOpponents.AutoSize
				= WishListTrump.AutoSize = WishListSingleton.AutoSize = WishListNoTrumpContract.AutoSize
				= WishListInteriorSequenceQJ.AutoSize = WishListInteriorSequenceT.AutoSize
				= WishListHonorLeadAKQ.AutoSize = WishListHonorLeadJ.AutoSize = true;
			
			// The top-card group has a red title. Its Ace, King and Queen boxes sit at Y 30, 50
			// and 70, which fits inside its 120-pixel height.
			TopCardInInteriorSequence.Text = "Top Card In Suit";
			TopCardInInteriorSequence.Font = this.Font;
			TopCardInInteriorSequence.ForeColor = System.Drawing.Color.Red;
			TopCardInInteriorSequence.Size = new System.Drawing.Size(160, 120);
			TopCardInInteriorSequenceAce.Text = "Ace";
			TopCardInInteriorSequenceAce.Font = this.Font;
			TopCardInInteriorSequenceAce.AutoSize = true;
			TopCardInInteriorSequenceAce.Location = new System.Drawing.Point(10, 30);
			TopCardInInteriorSequenceKing.Text = "King";
			TopCardInInteriorSequenceKing.Font = this.Font;
			TopCardInInteriorSequenceKing.AutoSize = true;
			TopCardInInteriorSequenceKing.Location = new System.Drawing.Point(10, 50);
			TopCardInInteriorSequenceQueen.Text = "Queen";
			TopCardInInteriorSequenceQueen.Font = this.Font;
			TopCardInInteriorSequenceQueen.AutoSize = true;
			TopCardInInteriorSequenceQueen.Location = new System.Drawing.Point(10, 70);
			TopCardInInteriorSequence.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                            	this.TopCardInInteriorSequenceAce,
			                                            	this.TopCardInInteriorSequenceKing,
			                                            	this.TopCardInInteriorSequenceQueen});
			
			// The gap group has a blue title and two boxes, for one card and for two cards, at Y
			// 30 and 50.
			this.GapToInteriorSequenceSuit.Text = "Gap To Sequence";
			this.GapToInteriorSequenceSuit.Font = this.Font;
			this.GapToInteriorSequenceSuit.ForeColor = System.Drawing.Color.Blue;
			this.GapToInteriorSequenceSuit.Size = new System.Drawing.Size(160, 120);
			GapToInInterior1.Text = "1 Card";
			GapToInInterior1.AutoSize = true;
			GapToInInterior1.Font = this.Font;
			GapToInInterior1.Location = new System.Drawing.Point(10, 30);
			GapToInInterior2.Text = "2 Cards";
			GapToInInterior2.AutoSize = true;
			GapToInInterior2.Font = this.Font;
			GapToInInterior2.Location = new System.Drawing.Point(10, 50);
			GapToInteriorSequenceSuit.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                            	GapToInInterior1, GapToInInterior2});
			
			// The opening-lead group has a green title. Its four boxes run from Y 30 to Y 90 in
			// 20-pixel steps, so the last one still fits inside the 120-pixel height.
			InteriorSequenceLead.Text = "Opening Lead";
			InteriorSequenceLead.Font = this.Font;
			InteriorSequenceLead.ForeColor = System.Drawing.Color.Green;
			InteriorSequenceLead.Size = new System.Drawing.Size(160, 120);
			InteriorSequenceLeadTop.Text = "Top Of Sequence";
			InteriorSequenceLeadTop.AutoSize = true;
			InteriorSequenceLeadTop.Font = this.Font;
			InteriorSequenceLeadTop.Location = new System.Drawing.Point(10, 30);
			InteriorSequenceLead2nd.Text = "2nd In Sequence";
			InteriorSequenceLead2nd.AutoSize = true;
			InteriorSequenceLead2nd.Font = this.Font;
			InteriorSequenceLead2nd.Location = new System.Drawing.Point(10, 50);
			InteriorSequenceLeadOtherCardInSuit.Text = "Other Card In Suit";
			InteriorSequenceLeadOtherCardInSuit.AutoSize = true;
			InteriorSequenceLeadOtherCardInSuit.Font = this.Font;
			InteriorSequenceLeadOtherCardInSuit.Location = new System.Drawing.Point(10, 70);
			InteriorSequenceLeadOtherSuit.Text = "Other Suit";
			InteriorSequenceLeadOtherSuit.AutoSize = true;
			InteriorSequenceLeadOtherSuit.Font = this.Font;
			InteriorSequenceLeadOtherSuit.Location = new System.Drawing.Point(10, 90);
			InteriorSequenceLead.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                       	InteriorSequenceLeadTop, InteriorSequenceLead2nd, InteriorSequenceLeadOtherCardInSuit,
			                                       	InteriorSequenceLeadOtherSuit});
			
			// Both major-length radio buttons take the form font and size themselves. Equal or
			// longer is checked first, so with a shared parent the strictly-longer option starts
			// off.
			MajorIsLonger.AutoSize = MajorIsEqualOrLonger.AutoSize = true;
			MajorIsLonger.Font = MajorIsEqualOrLonger.Font = this.Font;
			MajorIsLonger.Text = "Major's Length is Longer";
			MajorIsEqualOrLonger.Text = "Major's Length is Equal or Longer";
			MajorIsEqualOrLonger.Checked = true;
			
			// InteriorSequence
			// 
			InteriorSequence.Text = "Interior Sequence Starts With";
			// With AutoSize on, this group box grows to fit its two radio buttons at Y 20 and 40
			// instead of taking a fixed size.
			InteriorSequence.AutoSize = true;
			InteriorSequence.ForeColor = System.Drawing.Color.Blue;
			InteriorSequenceIs10OrHigher.Text = "10 or higher";
			InteriorSequenceIsJOrHigher.Text = "J or higher";
			InteriorSequenceIsJOrHigher.Checked = true;
			InteriorSequenceIs10OrHigher.AutoSize = InteriorSequenceIsJOrHigher.AutoSize = true;
			InteriorSequenceIs10OrHigher.Location = new System.Drawing.Point(20, 20);
			InteriorSequenceIsJOrHigher.Location = new System.Drawing.Point(20, 40);
			InteriorSequence.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                   	this.InteriorSequenceIs10OrHigher, this.InteriorSequenceIsJOrHigher});
			// 
			// LeadLow
			// 
			LeadLow.Text = "Card lead when leading low";
			// LeadLow's boxes sit at Y 20, 40 and 60 and are all ticked, so every low-card
			// position is included by default.
			LeadLow.ForeColor = System.Drawing.Color.Red;
			LeadLow3rd.Text = "3rd";
			LeadLow4th.Text = "4th";
			LeadLow5thPlus.Text = "5th or lower";
			LeadLow3rd.AutoSize = LeadLow4th.AutoSize = LeadLow5thPlus.AutoSize = true;
			LeadLow3rd.Location = new System.Drawing.Point(20, 20);
			LeadLow4th.Location = new System.Drawing.Point(20, 40);
			LeadLow5thPlus.Location = new System.Drawing.Point(20, 60);
			LeadLow3rd.Checked = LeadLow4th.Checked = LeadLow5thPlus.Checked = true;
			LeadLow.Controls.AddRange(new System.Windows.Forms.Control[] {
			                          	LeadLow3rd, LeadLow4th, LeadLow5thPlus});
			
			// Partial checklist box as to which suits to consider
			// 
			// USHTrumpLeads
			// 
			USHTrumpLeads.Text = "Consider leads";
			// Only the non-trump box starts ticked, so trump-suit leads are left out until the
			// user ticks Trump Suit. The group is 200 by 130 pixels.
			USHTrumpLeads.ForeColor = System.Drawing.Color.Purple;

			USHTrumpLeadsCheckBox.AutoSize = USHNonTrumpLeadsCheckBox.AutoSize = true;
			USHTrumpLeadsCheckBox.Text = "Trump Suit";
			USHNonTrumpLeadsCheckBox.Text = "Non-Trump Suits";
			USHNonTrumpLeadsCheckBox.Checked = true;
			USHTrumpLeadsCheckBox.Location = new System.Drawing.Point(20, 30);
			USHNonTrumpLeadsCheckBox.Location = new System.Drawing.Point(20, 50);
			
			USHTrumpLeads.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                	USHTrumpLeadsCheckBox, USHNonTrumpLeadsCheckBox});
			USHTrumpLeads.Size = new System.Drawing.Size(200, 130);
			// 
			// USHLeadersSuitHit
			// 
			USHLeadersSuitHit.Text = "Opening lead was a hit";
			// The hit group's Yes and No boxes sit at Y 30 and 50 in a 200 by 130 box. A tooltip
			// on this group, added at the end of the constructor, defines a hit.
			USHLeadersSuitHit.ForeColor = System.Drawing.Color.Blue;
			USHLeadersSuitHitYes.Text = "Yes";
			USHLeadersSuitHitNo.Text = "No";
			USHLeadersSuitHitYes.Location = new System.Drawing.Point(20, 30);
			USHLeadersSuitHitNo.Location = new System.Drawing.Point(20, 50);
			USHLeadersSuitHitYes.AutoSize = USHLeadersSuitHitNo.AutoSize = true;
			USHLeadersSuitHit.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                    	USHLeadersSuitHitYes, USHLeadersSuitHitNo});
			USHLeadersSuitHit.Size = new System.Drawing.Size(200, 130);
			
			// 
			// USHTopHonorCardsGroupBox
			// 
			USHTopHonorCardsGroupBox.Text = "Top Cards In Leader's Suit";
			USHTopHonorCardsGroupBox.ForeColor = System.Drawing.Color.Blue;
			// This chain covers every top-honor box except KQ, plus the group box itself. The next
			// line gives KQ the same font, so all fourteen boxes end up with the form font.
			this.USHTopHonorCardsGroupBoxAK.Font = this.USHTopHonorCardsGroupBoxAQ.Font 
				= this.USHTopHonorCardsGroupBoxAKQ.Font = this.USHTopHonorCardsGroupBoxKQJ.Font 
				= this.USHTopHonorCardsGroupBoxQJT.Font = this.USHTopHonorCardsGroupBoxQJ.Font 
				= this.USHTopHonorCardsGroupBoxKJ.Font = this.USHTopHonorCardsGroupBoxAJ.Font
				= this.USHTopHonorCardsGroupBoxJT9.Font 
				= this.USHTopHonorCardsGroupBoxAx.Font = this.USHTopHonorCardsGroupBoxKx.Font 
				= this.USHTopHonorCardsGroupBoxQx.Font = this.USHTopHonorCardsGroupBoxJx.Font 
				= this.USHTopHonorCardsGroupBox.Font
				= this.Font;

			USHTopHonorCardsGroupBoxKQ.Font = this.Font;
			this.USHTopHonorCardsGroupBoxAK.AutoSize = this.USHTopHonorCardsGroupBoxAQ.AutoSize 
				= this.USHTopHonorCardsGroupBoxKQ.AutoSize
				= this.USHTopHonorCardsGroupBoxAKQ.AutoSize = this.USHTopHonorCardsGroupBoxKQJ.AutoSize 
				= this.USHTopHonorCardsGroupBoxQJT.AutoSize = this.USHTopHonorCardsGroupBoxQJ.AutoSize 
				= this.USHTopHonorCardsGroupBoxKJ.AutoSize = this.USHTopHonorCardsGroupBoxAJ.AutoSize
				= this.USHTopHonorCardsGroupBoxJT9.AutoSize 
				= this.USHTopHonorCardsGroupBoxAx.AutoSize = this.USHTopHonorCardsGroupBoxKx.AutoSize 
				= this.USHTopHonorCardsGroupBoxQx.AutoSize = this.USHTopHonorCardsGroupBoxJx.AutoSize
				= this.USHTopHonorCardsGroupBox.AutoSize = true;
			USHTopHonorCardsGroupBoxAK.Text = "AK";
			USHTopHonorCardsGroupBoxAQ.Text = "AQ";
			USHTopHonorCardsGroupBoxKQ.Text = "KQ";
			USHTopHonorCardsGroupBoxAKQ.Text = "AKQ";
			USHTopHonorCardsGroupBoxKQJ.Text = "KQJ";
			USHTopHonorCardsGroupBoxQJT.Text = "QJT";
			USHTopHonorCardsGroupBoxQJ.Text = "QJ";
			USHTopHonorCardsGroupBoxJT9.Text = "JT9";
			USHTopHonorCardsGroupBoxAx.Text = "Ax";
			USHTopHonorCardsGroupBoxKx.Text = "Kx";
			USHTopHonorCardsGroupBoxQx.Text = "Qx";
			USHTopHonorCardsGroupBoxJx.Text = "Jx";
			USHTopHonorCardsGroupBoxAJ.Text = "AJ";
			USHTopHonorCardsGroupBoxKJ.Text = "KJ";
			// All fourteen holding boxes start cleared, so none is selected until the user ticks
			// one.
			USHTopHonorCardsGroupBoxAx.Checked = USHTopHonorCardsGroupBoxAKQ.Checked = USHTopHonorCardsGroupBoxAK.Checked
				= USHTopHonorCardsGroupBoxAQ.Checked = USHTopHonorCardsGroupBoxAJ.Checked
				= USHTopHonorCardsGroupBoxKx.Checked = USHTopHonorCardsGroupBoxKQJ.Checked
				= USHTopHonorCardsGroupBoxKQ.Checked = USHTopHonorCardsGroupBoxKJ.Checked
				= USHTopHonorCardsGroupBoxQx.Checked = USHTopHonorCardsGroupBoxQJT.Checked
				= USHTopHonorCardsGroupBoxQJ.Checked = USHTopHonorCardsGroupBoxJx.Checked
				= USHTopHonorCardsGroupBoxJT9.Checked = false;
			// A MouseClick on the group box fires only for clicks on the box's own surface. Clicks
			// on the check boxes inside it go to those check boxes instead.
			USHTopHonorCardsGroupBox.MouseClick += new MouseEventHandler(this.USHTopHonorCardsGroupBoxMouseClick);
			// The checkboxes are laid out in four columns, one per top card (A, K, Q, J),
			// 70 pixels apart.
			USHTopHonorCardsGroupBoxAx.Location = new System.Drawing.Point(20, 30);
			USHTopHonorCardsGroupBoxAKQ.Location = new System.Drawing.Point(20, 50);
			USHTopHonorCardsGroupBoxAK.Location = new System.Drawing.Point(20, 70);
			USHTopHonorCardsGroupBoxAQ.Location = new System.Drawing.Point(20, 90);
			USHTopHonorCardsGroupBoxAJ.Location = new System.Drawing.Point(20, 110);
			USHTopHonorCardsGroupBoxKx.Location = new System.Drawing.Point(90, 30);
			USHTopHonorCardsGroupBoxKQJ.Location = new System.Drawing.Point(90, 50);
			USHTopHonorCardsGroupBoxKQ.Location = new System.Drawing.Point(90, 70);
			USHTopHonorCardsGroupBoxKJ.Location = new System.Drawing.Point(90, 90);
			USHTopHonorCardsGroupBoxQx.Location = new System.Drawing.Point(160, 30);
			USHTopHonorCardsGroupBoxQJT.Location = new System.Drawing.Point(160, 50);
			USHTopHonorCardsGroupBoxQJ.Location = new System.Drawing.Point(160, 70);
			USHTopHonorCardsGroupBoxJx.Location = new System.Drawing.Point(230, 30);
			USHTopHonorCardsGroupBoxJT9.Location = new System.Drawing.Point(230, 50);
			USHTopHonorCardsGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                           	this.USHTopHonorCardsGroupBoxAx, this.USHTopHonorCardsGroupBoxAKQ,
			                                           	this.USHTopHonorCardsGroupBoxAK, this.USHTopHonorCardsGroupBoxAQ, this.USHTopHonorCardsGroupBoxAJ,
			                                           	this.USHTopHonorCardsGroupBoxKx,
			                                           	this.USHTopHonorCardsGroupBoxKQJ, this.USHTopHonorCardsGroupBoxKQ,
			                                           	this.USHTopHonorCardsGroupBoxKJ,
			                                           	this.USHTopHonorCardsGroupBoxQx, this.USHTopHonorCardsGroupBoxQJT,
			                                           	this.USHTopHonorCardsGroupBoxQJ,
			                                           	this.USHTopHonorCardsGroupBoxJx, this.USHTopHonorCardsGroupBoxJT9});
			// The leader's-length box is placed relative to this box's location and width, so both
			// values must be set before that placement line runs.
			USHTopHonorCardsGroupBox.Location = new System.Drawing.Point(20, 20);
			USHTopHonorCardsGroupBox.Size = new System.Drawing.Size(420, 130);
			// 
			// USHLeadersSuitLength
			// 
			USHLeadersSuitLength2.Text = "2";
			USHLeadersSuitLength3.Text = "3";
			USHLeadersSuitLength4.Text = "4";
			USHLeadersSuitLength5.Text = "5";
			USHLeadersSuitLength6orMore.Text = "6 or more";
			// All five lengths start ticked.
			USHLeadersSuitLength6orMore.Checked = true;
			USHLeadersSuitLength5.Checked = true;
			USHLeadersSuitLength4.Checked = true;
			USHLeadersSuitLength3.Checked = true;
			USHLeadersSuitLength2.Checked = true;
			USHLeadersSuitLength2.Location = new System.Drawing.Point(20, 30);
			USHLeadersSuitLength3.Location = new System.Drawing.Point(20, 50);
			// The length boxes form two columns: 2 and 3 at X 20, 4 and 5 at X 90, and "6 or more"
			// back at X 20 on a third row at Y 70.
			USHLeadersSuitLength4.Location = new System.Drawing.Point(90, 30);
			USHLeadersSuitLength5.Location = new System.Drawing.Point(90, 50);
			USHLeadersSuitLength6orMore.Location = new System.Drawing.Point(20, 70);
			USHLeadersSuitLength.Size = new System.Drawing.Size(200, 130);
			USHLeadersSuitLength.Text = "Leader's Suit Length";
			USHLeadersSuitLength.ForeColor = System.Drawing.Color.Red;
			USHLeadersSuitLength.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                        	USHLeadersSuitLength2, USHLeadersSuitLength3, USHLeadersSuitLength4,
			                                        	USHLeadersSuitLength5, USHLeadersSuitLength6orMore});
			// X is this box's left edge plus its width plus a 20-pixel gap. With the top-honor box
			// at X 20 and 420 wide, that gives 460 at the same Y of 20, so the two boxes sit side
			// by side. The position is computed once here and does not follow later moves or
			// resizes.
			USHLeadersSuitLength.Location = new System.Drawing.Point(USHTopHonorCardsGroupBox.Location.X + 20 +
			                                                         USHTopHonorCardsGroupBox.Width, USHTopHonorCardsGroupBox.Location.Y);
			
			USHLeadersSuitLength2.AutoSize = USHLeadersSuitLength3.AutoSize
				= USHLeadersSuitLength4.AutoSize
				= USHLeadersSuitLength5.AutoSize = USHLeadersSuitLength6orMore.AutoSize = true;
			// 
			// Contract
			// 
			this.USHContractNT.Text = "NT";
			this.USHContractSuit.Text = "Suit";
			this.USHContractNT.AutoSize = USHContractSuit.AutoSize = true;
			// Suit contracts start ticked and NT contracts do not, so NT contracts are left out by
			// default.
			this.USHContractSuit.Checked = true;
			this.USHContractNT.Location = new System.Drawing.Point(20, 30);
			this.USHContractSuit.Location = new System.Drawing.Point(20, 50);
			// 
			// USHContract
			// 
			this.USHContract.Size = new System.Drawing.Size(200, 130);
			this.USHContract.Text = "Contract";
			this.USHContract.ForeColor = System.Drawing.Color.Purple;
			USHContract.Controls.AddRange(new System.Windows.Forms.Control[] {
			                              	this.USHContractNT, this.USHContractSuit,});
			// 
			// USHPartnersSuitLengthVoid
			// 
			USHPartnersSuitLengthVoid.Text = "Void";
			// Partner's Void, Singleton and Two or Longer boxes sit at Y 30, 50 and 70 and start
			// cleared.
			USHPartnersSuitLengthSingleton.Text = "Singleton";
			USHPartnersSuitLengthTwoOrMore.Text = "Two or Longer";
			USHPartnersSuitLengthVoid.Location = new System.Drawing.Point(20, 30);
			USHPartnersSuitLengthSingleton.Location = new System.Drawing.Point(20, 50);
			USHPartnersSuitLengthTwoOrMore.Location = new System.Drawing.Point(20, 70);
			USHPartnersSuitLengthAnyHoldingWithNextHighestCard.Location = new System.Drawing.Point(170, 60);
			USHPartnersSuitLengthVoid.AutoSize = USHPartnersSuitLengthSingleton.AutoSize 
				= USHPartnersSuitLengthTwoOrMore.AutoSize = true;   
			// 
			// USHPartnersSuitLength
			// 
			USHPartnersSuitLength.Size = new System.Drawing.Size(200, 130);
			USHPartnersSuitLength.Text = "Partners Suit Length";
			// 
			// USHCardLed
			// 
			USHTopCardLed.Text = "Top of Suit";
			// The label sits at X 35, indented under "Top of Suit". "Other card in Suit" starts
			// ticked and the other two boxes start cleared.
			USHTopCardLabel.AutoSize = true;
			USHTopCardLabel.Text = "(or card in sequence)";
			USHAnotherCardLed.Text = "Other card in Suit";
			USHAnotherCardLed.Checked = true;
			USHAnotherSuitLed.Text = "Another Suit";
			USHTopCardLed.Location = new System.Drawing.Point(20, 30);
			USHTopCardLabel.Location = new System.Drawing.Point(35, 50);
			USHAnotherCardLed.Location = new System.Drawing.Point(20, 75);
			USHAnotherSuitLed.Location = new System.Drawing.Point(20, 95);
			USHTopCardLed.AutoSize = USHAnotherCardLed.AutoSize = USHAnotherSuitLed.AutoSize = true;
			USHCardLed.Size = new System.Drawing.Size(200, 130);
			// 
			// SequenceLeadContractTypes
			// 
			SequenceLeadNTContracts.Text = "NT Contracts Only";
			// The contract-type radio buttons sit at Y 20, 40 and 60, and "Suit Contracts Only"
			// starts checked.
			SequenceLeadSuitContracts.Text = "Suit Contracts Only";
			SequenceLeadAnyContract.Text = "Any Contract";

			SequenceLeadNTContracts.AutoSize = SequenceLeadSuitContracts.AutoSize = SequenceLeadAnyContract.AutoSize
				= true;
			SequenceLeadNTContracts.Location = new System.Drawing.Point(20, 20);
			SequenceLeadSuitContracts.Location = new System.Drawing.Point(20, 40);
			SequenceLeadAnyContract.Location = new System.Drawing.Point(20, 60);
			SequenceLeadSuitContracts.Checked = true;
			SequenceLeadContractTypes.Text = "Contract Types";
			SequenceLeadContractTypes.ForeColor = System.Drawing.Color.Red;
			SequenceLeadContractTypes.Font = this.Font;
			SequenceLeadContractTypes.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                            	SequenceLeadNTContracts,
			                                            	SequenceLeadSuitContracts,
			                                            	SequenceLeadAnyContract});
			
			// 
			// RequireSuitToBeUnderLed
			// 
			RequireSuitToBeUnderLed.ForeColor = System.Drawing.Color.Green;
			// Display order comes from Location, not from the AddRange order. From top to bottom
			// the buttons read Lead Sequence (Y 20), Underlead Sequence (Y 40), Lead Any Other
			// Suit (Y 60) and Don't Care (Y 80).
			RequireSuitToBeUnderLed.Text = "Opening Lead From Sequence";
			RequireSuitToBeUnderLed.Size = new System.Drawing.Size(270, 100);
			SuitUnderleadYes.Text = "Underlead Sequence";
			SuitUnderleadNo.Text = "Lead Sequence";
			SuitUnderAnotherSuit.Text = "Lead Any Other Suit";
			SuitUnderleadDontCare.Text = "Don't Care";
			SuitUnderleadYes.Location = new System.Drawing.Point(20, 40);
			SuitUnderleadNo.Location = new System.Drawing.Point(20, 20);
			SuitUnderAnotherSuit.Location = new System.Drawing.Point(20, 60);
			SuitUnderleadDontCare.Location = new System.Drawing.Point(20, 80);
			SuitUnderleadYes.AutoSize = SuitUnderleadNo.AutoSize = SuitUnderleadDontCare.AutoSize 
				= SuitUnderAnotherSuit.AutoSize = true;
			SuitUnderleadYes.Checked = true;
			RequireSuitToBeUnderLed.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                          	SuitUnderleadYes, SuitUnderAnotherSuit, SuitUnderleadNo, SuitUnderleadDontCare});
			RequireSuitToBeUnderLed.Location = new System.Drawing.Point(20, 20);
			// The underlead box starts at X 20 and is 270 wide, so its right edge is at 290.
			// Placing the contract-type box at X 300 leaves a 10-pixel gap between them on the
			// same row.
			SequenceLeadContractTypes.Location = new System.Drawing.Point(300, 20);
			// 
			// ContraindicatedHitGroupBox
			// 
			this.ContraindicatedCreateReasonsColumn.Text = "Create Reasons Column";
			// The escaped double quotes put literal quote marks around Hits in the group box
			// title.
			this.ContraindicatedHitGroupBox.Text = "Options to Consider Only \"Hits\"";

			this.ContraindicatedCreateReasonsColumn.Font = this.ContraindicatedHitGroupBox.Font
				= this.ContraindicatedHitPartnerVoid.Font = this.ContraindicatedHitQxToPartnersKing.Font
				= this.ContraindicatedHitUnsupportedAceToPartnerSingleton.Font
				= this.ContraindicatedHitAQToPartnerSingleton.Font
				= this.ContraindicatedHitUnsupportedAceToPartnerKing.Font
				= this.ContraindicatedHitAQToPartnerKing.Font
				= this.ContraindicatedHitKxToPartnersQueen.Font = this.ContraindicatedHitKxToPartnersAce.Font
				= this.ContraindicatedHitNonHonorToPartnersAK.Font = this.ContraindicatedHitNonHonorToPartnersKQ.Font
				= this.ContraindicatedHitAnythingToPartnersAJx.Font = this.ContraindicatedHitAnythingToPartnersAQx.Font
				= this.ContraindicatedHitAxxToJxx.Font = this.ContraindicatedHitAxxToDoubleton.Font
				= this.ContraindicatedRaysNextRequest.Font = this.ContraindicatedHitQJxToAxx.Font
				= this.Font;
			this.ContraindicatedCreateReasonsColumn.AutoSize
				= this.ContraindicatedHitPartnerVoid.AutoSize = this.ContraindicatedHitQxToPartnersKing.AutoSize
				= this.ContraindicatedHitUnsupportedAceToPartnerSingleton.AutoSize
				= this.ContraindicatedHitAQToPartnerSingleton.AutoSize
				= this.ContraindicatedHitUnsupportedAceToPartnerKing.AutoSize
				= this.ContraindicatedHitAQToPartnerKing.AutoSize
				= this.ContraindicatedHitKxToPartnersQueen.AutoSize = this.ContraindicatedHitKxToPartnersAce.AutoSize
				= this.ContraindicatedHitNonHonorToPartnersAK.AutoSize = this.ContraindicatedHitNonHonorToPartnersKQ.AutoSize
				= this.ContraindicatedHitAnythingToPartnersAJx.AutoSize = this.ContraindicatedHitAnythingToPartnersAQx.AutoSize 
				= this.ContraindicatedHitAxxToJxx.AutoSize 
				= this.ContraindicatedHitAxxToDoubleton.AutoSize = this.ContraindicatedRaysNextRequest.AutoSize
				= this.ContraindicatedHitQJxToAxx.AutoSize = true;
			// The hit options form a grid with left X 20 and right X 240, in rows 20 pixels apart
			// from Y 30 to Y 190. Rows 130 and 150 use only the left column, and rows 170 and 190
			// use both.
			this.ContraindicatedHitPartnerVoid.Location =
				new System.Drawing.Point(20, 30);
			this.ContraindicatedHitQxToPartnersKing.Location =
				new System.Drawing.Point(240, 30);
			this.ContraindicatedHitUnsupportedAceToPartnerSingleton.Location =
				new System.Drawing.Point(20, 50);
			this.ContraindicatedHitAQToPartnerSingleton.Location =
				new System.Drawing.Point(240, 50);
			this.ContraindicatedHitUnsupportedAceToPartnerKing.Location =
				new System.Drawing.Point(20, 70);
			this.ContraindicatedHitAQToPartnerKing.Location =
				new System.Drawing.Point(240, 70);
			this.ContraindicatedHitKxToPartnersQueen.Location =
				new System.Drawing.Point(20, 90);
			this.ContraindicatedHitKxToPartnersAce.Location =
				new System.Drawing.Point(240, 90);
			this.ContraindicatedHitNonHonorToPartnersAK.Location =
				new System.Drawing.Point(20, 110);
			this.ContraindicatedHitNonHonorToPartnersKQ.Location =
				new System.Drawing.Point(240, 110);
			this.ContraindicatedHitAnythingToPartnersAJx.Location =
				new System.Drawing.Point(20, 130);
			this.ContraindicatedHitAnythingToPartnersAQx.Location =
				new System.Drawing.Point(20, 150);
			this.ContraindicatedHitAxxToJxx.Location =
				new System.Drawing.Point(20, 170);
			this.ContraindicatedHitAxxToDoubleton.Location =
				new System.Drawing.Point(240, 190);
			this.ContraindicatedHitQJxToAxx.Location =
				new System.Drawing.Point(20, 190);
			this.ContraindicatedRaysNextRequest.Location =
				new System.Drawing.Point(240, 170);
			this.ContraindicatedHitPartnerVoid.Text = "Anything to a void";
			this.ContraindicatedHitQxToPartnersKing.Text = "Qx[x] to King";
			this.ContraindicatedHitUnsupportedAceToPartnerSingleton.Text = "Ace from Ax[x] to a singleton";
			this.ContraindicatedHitAQToPartnerSingleton.Text = "AQ[x] to a singleton";
			this.ContraindicatedHitAQToPartnerKing.Text = "Ace from AQ[x] to king";
			this.ContraindicatedHitUnsupportedAceToPartnerKing.Text = "Ace from Ax[x] to king";
			this.ContraindicatedHitKxToPartnersAce.Text = "Kx[x] to ace";
			this.ContraindicatedHitKxToPartnersQueen.Text = "Kx[x] to queen";
			this.ContraindicatedHitNonHonorToPartnersAK.Text = "Non-honor to AK[x]";
			this.ContraindicatedHitNonHonorToPartnersKQ.Text = "Non-honor to KQ[x]";
			this.ContraindicatedHitAnythingToPartnersAJx.Text = "Any doubleton or longer to AJx[x]";
			this.ContraindicatedHitAnythingToPartnersAQx.Text = "Any doubleton or longer to AQx[x]";
			this.ContraindicatedHitAxxToJxx.Text = "Axx[x] to Jxx[x]";
			this.ContraindicatedHitAxxToDoubleton.Text = "Axx[x] to any doubleton";
			this.ContraindicatedHitQJxToAxx.Text = "QJx to Axxxx";
			this.ContraindicatedRaysNextRequest.Text = "Quinn's next request";
			// Only this one box in the hit group gets a white background, which sets it apart on
			// screen from its neighbours.
			this.ContraindicatedRaysNextRequest.BackColor = System.Drawing.Color.White;
			this.ContraindicatedHitGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                                  	this.ContraindicatedHitPartnerVoid, this.ContraindicatedHitUnsupportedAceToPartnerSingleton,
			                                                  	this.ContraindicatedHitAQToPartnerSingleton, this.ContraindicatedHitUnsupportedAceToPartnerKing,
			                                                  	this.ContraindicatedHitAQToPartnerKing, this.ContraindicatedHitKxToPartnersAce,
			                                                  	this.ContraindicatedHitKxToPartnersQueen, this.ContraindicatedHitQxToPartnersKing,
			                                                  	this.ContraindicatedHitNonHonorToPartnersAK,
			                                                  	this.ContraindicatedHitNonHonorToPartnersKQ,
			                                                  	this.ContraindicatedHitAnythingToPartnersAJx,
			                                                  	this.ContraindicatedHitAnythingToPartnersAQx, this.ContraindicatedHitAxxToJxx,
			                                                  	this.ContraindicatedHitAxxToDoubleton,this.ContraindicatedRaysNextRequest,
			                                                  	this.ContraindicatedHitQJxToAxx});
			// The Michaels option starts unticked and FourthSuitIsArtificial starts ticked. The
			// two NT-ignore boxes, the AK box and the singleton box all start unticked.
			ContraindicatedEnableMichaels.Text = "Enable Michaels as implied suit";
			ContraindicatedEnableMichaels.AutoSize = true;
			ContraindicatedEnableMichaels.Checked = false;
			this.ContraindicatedIgnoreNTOpenings.Text = "Ignore when opening bid was NT";
			this.ContraindicatedIgnoreNTContracts.Text = "Ignore NT Contracts";
			FourthSuitIsArtificial.Text = "4th Suit Bid By Same Side is Artificial";
			FourthSuitIsArtificial.AutoSize = true;
			FourthSuitIsArtificial.Checked = true;
			ContraindicatedIgnoreNTContracts.AutoSize = ContraindicatedIgnoreNTOpenings.AutoSize = true;
			ContraindicatedIgnoreNTContracts.Checked = ContraindicatedIgnoreNTOpenings.Checked = false;
			ContraindicatedOKIfLeadFromAK.Text = "Ignore top card lead from AK or KQ";
			ContraindicatedOKIfLeadFromAK.AutoSize = true;
			ContraindicatedOKIfLeadFromAK.Checked = false;
			ContraindicatedOKIfLeadIsASingleton.Text = "Ignore if lead is a singleton";
			ContraindicatedOKIfLeadIsASingleton.AutoSize = true;
			ContraindicatedOKIfLeadIsASingleton.Checked = false;
			ContraindicatedSuitBidByOpponents.Text = "Bid by opponents";
			ContraindicatedSuitNotByBothOnLeadersSide.Text = "Not bid and raised by leader's side";
			ContraindicatedSuitLedWasBidByBothOnLeadersSide.Text = "Bid and raised by leader's side";
			ContraindicatedSuitBidOrImpliedByOpponents.Text = "Bid or implied by opponents";
			ContraindicatedSuitNotBidByPartner.Text = "Not bid by partner";
			ContraindicatedSuitNotBidOrImpliedByPartner.Text = "Not bid or implied by partner";
			ContraindicatedSuitBidByPartnerNotRaised.Text = "Bid by partner, not raised";
			ContraindicatedSuitBidOrImpliedByPartner.Text = "Bid or implied by Partner";
			ContraindicatedMichaels.Text = "Isolate Michaels Bids";
			ContraindicatedAnyLead.Text = "Consider Any Lead";
			ContraindicatedSuitBidByOpponents.AutoSize =  ContraindicatedMichaels.AutoSize = ContraindicatedAnyLead.AutoSize 
				= ContraindicatedSuitBidByPartnerNotRaised.AutoSize = ContraindicatedSuitBidOrImpliedByOpponents.AutoSize 
				= ContraindicatedSuitBidOrImpliedByPartner.AutoSize = ContraindicatedSuitNotBidByPartner.AutoSize 
				= ContraindicatedSuitLedWasBidByBothOnLeadersSide.AutoSize = ContraindicatedSuitNotByBothOnLeadersSide.AutoSize 
				= ContraindicatedSuitNotBidOrImpliedByPartner.AutoSize = true;
			// The ten "suit led was" radio buttons fill five rows from Y 20 to Y 100, with a left
			// column at X 20 and a right column at X 300.
			ContraindicatedSuitBidByOpponents.Location =
				new System.Drawing.Point(20, 20);
			ContraindicatedSuitBidByPartnerNotRaised.Location =
				new System.Drawing.Point(300, 20);
			ContraindicatedSuitBidOrImpliedByOpponents.Location =
				new System.Drawing.Point(20, 40);
			ContraindicatedSuitBidOrImpliedByPartner.Location =
				new System.Drawing.Point(300, 40);
			ContraindicatedSuitNotBidByPartner.Location =
				new System.Drawing.Point(20, 60);
			ContraindicatedSuitNotBidOrImpliedByPartner.Location =
				new System.Drawing.Point(300, 60);
			ContraindicatedSuitNotByBothOnLeadersSide.Location =
				new System.Drawing.Point(20, 80);
			ContraindicatedSuitLedWasBidByBothOnLeadersSide.Location =
				new System.Drawing.Point(300, 80);
			ContraindicatedMichaels.Location =
				new System.Drawing.Point(20, 100);
			ContraindicatedAnyLead.Location =
				new System.Drawing.Point(300, 100);
			// Only this button is checked. Once the buttons share a parent, checking any other one
			// clears it.
			ContraindicatedSuitBidByOpponents.Checked = true;
			// 
			// contraindicatedLeadGroupBox
			// 
			ContraindicatedLeadGroupBox.Text = "Suit led was ...";
			// 
			// SingletonLedPartnerHasAce
			// 
			SingletonLedPartnerHasAceYes.Text = SingletonLedYes.Text = "Yes";
			// Each line gives the partner-ace button and the singleton button the same text or
			// position. Point is a struct, so each control receives its own copy of the location.
			SingletonLedPartnerHasAceNo.Text = SingletonLedNo.Text = "No";
			SingletonLedPartnerHasAceDontCare.Text = SingletonLedDontCare.Text = "Don't Care";
			SingletonLedPartnerHasAceYes.Location = SingletonLedYes.Location = new System.Drawing.Point(20, 20);
			SingletonLedPartnerHasAceNo.Location = SingletonLedNo.Location = new System.Drawing.Point(20, 40);
			SingletonLedPartnerHasAceDontCare.Location = SingletonLedDontCare.Location = new System.Drawing.Point(20, 60);
			SingletonLedYes.AutoSize = SingletonLedNo.AutoSize = SingletonLedDontCare.AutoSize 
				= SingletonLedPartnerHasAceYes.AutoSize = SingletonLedPartnerHasAceNo.AutoSize 
				= SingletonLedPartnerHasAceDontCare.AutoSize = true;
			// Both groups start on Don't Care.
			SingletonLedPartnerHasAceDontCare.Checked = SingletonLedDontCare.Checked = true;
			SingletonLed.Text = "Singleton Was Led";
			SingletonLedPartnerHasAce.Text = "Partner Has Ace";

			// The AddRange order here is No, Yes, Don't Care. The display order top to bottom is
			// Yes, No, Don't Care, because Location decides where each button appears.
			SingletonLed.Controls.AddRange(new System.Windows.Forms.Control[] {
			                               	SingletonLedNo, SingletonLedYes, SingletonLedDontCare});
			SingletonLedPartnerHasAce.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                            	SingletonLedPartnerHasAceNo, SingletonLedPartnerHasAceYes, SingletonLedPartnerHasAceDontCare});

			// Each += adds one subscription, and this constructor runs once per Form1, so each
			// menu item calls its Form1 handler once per click.
			FilterByHCPToolStripMenuItem.Click += new EventHandler(this.FilterByHCPToolStripMenuItemClick);
			LessThan7TrumpsMenuItem.Click += new EventHandler(this.LessThan7TrumpsMenuItemClick);
			FourCardMajorOpeningToolStripMenuItem.Click += new EventHandler(this.FourCardMajorOpeningToolStripMenuItemClick);
			RaysRequestsOfOctober23MenuItem.Click += new EventHandler(this.RaysRequestsOfOctober23MenuItemClick);
			NoGameWith25PointsMenuItem.Click += new EventHandler(this.NoGameWith25PointsMenuItemClick);
			NoSlamWith32PointsMenuItem.Click += new EventHandler(this.NoSlamWith32PointsMenuItemClick);
			SuspectBidsToolStripMenuItem.Click += new EventHandler(this.SuspectBidsToolStripMenuItemClick);
			DoubledThenBidA4CardSuitMenuItem.Click += new EventHandler(this.DoubledThenBidA4CardSuitMenuItemClick);
			SlamWithout4NTor5Level.Click += new EventHandler(this.SlamWithout4NTor5LevelClick);
			ShortSuitOvercalls.Click += new EventHandler(this.ShortSuitOvercallsClick);
			FiveLevelUnforcedContracts.Click += new EventHandler(this.FiveLevelUnforcedContractsClick);
			DidNotBid4CardMinorWhenPartnerHadSupport.Click += new EventHandler(this.DidNotBid4CardMinorWhenPartnerHadSupportClick);
			MinorWithLongerOrEqualMajor.Click += new EventHandler(this.MinorWithLongerOrEqualMajorClick);
			DeleteColumnsToolStripMenuItem.Click += new EventHandler(this.DeleteColumns);
			DeleteRowsToolStripMenuItem.Click += new EventHandler(this.DeleteRows);
			FindPlayerToolStripMenuItem.Click += new EventHandler(this.FindPlayer);
			OpenFileToolStripMenuItem.Click += new EventHandler(this.OpenCSVFile);
			SaveFileToolStripMenuItem.Click += new EventHandler(this.SaveCSVFileClick);
			InteriorSequenceMenuItem.Click += new EventHandler(this.InteriorSequenceMenuItemClick);
			NormalLeadFromLongestSuitToolStripMenuItem.Click += new EventHandler(this.NormalLeadFromLongestSuit);
			OtherCommonCases.Click += new EventHandler(this.OtherCommonCasesClick);
			FixContractBasedOnBidding.Click += new EventHandler(this.FixContractBasedOnBiddingClick);
			this.CreateRowColumnToolStripMenuItem.Click += new EventHandler(this.CreateRowIndexColumn);
			this.DoNotClickThisToolStripMenuItem.Click += new EventHandler(this.DoNotClickThis);
			RaysWishList.Click += new EventHandler(RaysWishListClick);
			
			this.CreateHighCardPointCountColumnToolStripMenuItem.Click += new EventHandler(this.CreateHighCardPointCountColumn);
			this.CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItem.Click += new EventHandler(this.CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItemClick);
			CreateTrumpSuitToolStripMenuItem.Click += new EventHandler(this.CreateTrumpSuitColumnClick);
			this.CreateDistributionColumnsToolStripMenuItem.Click += new System.EventHandler(this.CreateDistributionColumnsToolStripMenuItemClick);
			
			this.CreateDistributionPointCountColumnToolStripMenuItem.Click += new EventHandler(this.CreateDistributionPointCountColumn);
			// Reopen is wired even though the item was hidden earlier in the constructor, so the
			// handler is already in place whenever the item is made visible.
			ReopenToolStripMenuItem.Click += new EventHandler(this.Reopen);
			UnsupportedHonorLeadToolStripMenuItem.Click += new EventHandler(this.UnsupportedHonor);
			TheMoonToolStripMenuItem.Click += new EventHandler(this.TheMoon);
			OpenerHasASingletonToolStripMenuItem.Click += new EventHandler(this.OpenerHasASingleton);
			ContraindicatedLeadsToolStripMenuItem.Click += new EventHandler(this.ContraindicatedLeads);
			CountRowsToolStripMenuItem.Click += new EventHandler(this.CountRows);
			NTDeclarerHasSingletonToolStripMenuItem.Click += new EventHandler(this.NTDeclarerHasSingletonOrVoid);

			// 
			// IsResponderAnUnpassedHand
			// 
			IsResponderAnUnpassedHand.Text = "Is Responder A Passed Hand?";
			// All three radio buttons copy the group's red ForeColor, at Y 20, 45 and 70. "Don't
			// Care" starts checked.
			IsResponderAnUnpassedHand.Font = this.Font;
			IsResponderAnUnpassedHand.ForeColor = System.Drawing.Color.Red;
			WantsResponderToBeAnUnpassedHand.Text = "No";
			WantsResponderToBeAnUnpassedHand.AutoSize = true;
			WantsResponderToBeAnUnpassedHand.ForeColor = IsResponderAnUnpassedHand.ForeColor;
			WantsResponderToBeAnUnpassedHand.Location = new System.Drawing.Point(20, 20);
			WantsResponderToBeAPassedHand.Text = "Yes";
			WantsResponderToBeAPassedHand.AutoSize = true;
			WantsResponderToBeAPassedHand.Location = new System.Drawing.Point(20, 45);
			WantsResponderToBeAPassedHand.ForeColor = IsResponderAnUnpassedHand.ForeColor;
			DontCareIfResponderIsAnUnpassedHand.Text = "Don't Care";
			DontCareIfResponderIsAnUnpassedHand.AutoSize = true;
			DontCareIfResponderIsAnUnpassedHand.Location = new System.Drawing.Point(20, 70);
			DontCareIfResponderIsAnUnpassedHand.ForeColor = IsResponderAnUnpassedHand.ForeColor;
			DontCareIfResponderIsAnUnpassedHand.Checked = true;
			IsResponderAnUnpassedHand.Size = new System.Drawing.Size(300, 100);
			IsResponderAnUnpassedHand.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                            	WantsResponderToBeAnUnpassedHand, WantsResponderToBeAPassedHand, DontCareIfResponderIsAnUnpassedHand});

			// 
			// OpenersLengthInRespondersSuit
			//
			OpenersLengthInRespondersSuit.ForeColor = System.Drawing.Color.Blue;
			// The opener-length choice is 3+, 4+ or Any, all in blue and 25 pixels apart, with Any
			// checked by default.
			OpenersLengthInRespondersSuit.Text = "Opener's Length in Responders Suit";
			OpenersLengthInRespondersSuit.Font = this.Font;
			OpenersLengthInRespondersSuit3.AutoSize = true;
			OpenersLengthInRespondersSuit3.ForeColor = OpenersLengthInRespondersSuit.ForeColor;
			OpenersLengthInRespondersSuit3.Location = new System.Drawing.Point(20, 20);
			OpenersLengthInRespondersSuit3.Text = "3+";
			OpenersLengthInRespondersSuit4.Font = this.Font;
			OpenersLengthInRespondersSuit4.AutoSize = true;
			OpenersLengthInRespondersSuit4.ForeColor = OpenersLengthInRespondersSuit.ForeColor;
			OpenersLengthInRespondersSuit4.Location = new System.Drawing.Point(20, 45);
			OpenersLengthInRespondersSuit4.Text = "4+";
			OpenersLengthInRespondersSuitAny.Font = this.Font;
			OpenersLengthInRespondersSuitAny.AutoSize = true;
			OpenersLengthInRespondersSuitAny.ForeColor = OpenersLengthInRespondersSuit.ForeColor;
			OpenersLengthInRespondersSuitAny.Location = new System.Drawing.Point(20, 70);
			OpenersLengthInRespondersSuitAny.Text = "Any";
			OpenersLengthInRespondersSuitAny.Checked = true;
			OpenersLengthInRespondersSuit.Size = new System.Drawing.Size(300, 100);
			OpenersLengthInRespondersSuit.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                                	OpenersLengthInRespondersSuit3, OpenersLengthInRespondersSuit4, OpenersLengthInRespondersSuitAny});
			OpenersPointCount.Font = this.Font;
			OpenersPointCount.Text = "Openers Point Count";
			OpenersPointCount.ForeColor = System.Drawing.Color.Orange;
			// The point count is ignored until "Use as Criterium" is ticked, and it starts
			// cleared.
			this.UseOpenersPointCount.Text = "Use as Criterium";
			this.UseOpenersPointCount.AutoSize = true;
			this.UseOpenersPointCount.Checked = false;
			this.UseOpenersPointCount.Location = new System.Drawing.Point(20, 20);
			this.OpenersPointCountColumnNameLabel.Text = "Column Name";
			this.OpenersPointCountColumnNameLabel.AutoSize = true;
			// Both column-name boxes begin with the NoComboBoxValue marker as their only item.
			this.OpenersPointCountColumnName.Items.Add( NoComboBoxValue );
			RespondersPointCountColumnName.Items.Add( NoComboBoxValue );
			this.OpenersPointCountMaxLabel.Text = "Max. Value";
			this.OpenersPointCountMaxLabel.AutoSize = true;
			this.OpenersPointCountMinLabel.Text = "Min Value";
			this.OpenersPointCountMinLabel.AutoSize = true;
			this.OpenersPointCountMax.Items.Add( "Any" );
			this.OpenersPointCountMin.Items.Add( "Any" );
			// SelectedIndex 0 is set while "Any" is the only item. The Add calls below append
			// after it, so "Any" stays selected.
			this.OpenersPointCountMax.SelectedIndex = 0;
			this.OpenersPointCountMin.SelectedIndex = 0;
			// Items end up as "Any" at index 0, then "0" through "37" at indexes 1 to 38, for 39
			// items in all. Value k sits at index k + 1, so picking "12" gives SelectedIndex 13.
			for ( i = 0; i <= 37; i++ )
			{
				this.OpenersPointCountMax.Items.Add( i.ToString() );
				this.OpenersPointCountMin.Items.Add( i.ToString() );
			}

			this.OpenersPointCountColumnNameLabel.Location = new System.Drawing.Point(20, 50);
			this.OpenersPointCountMinLabel.Location = new System.Drawing.Point(20, 80);
			this.OpenersPointCountMaxLabel.Location = new System.Drawing.Point(20, 110);
			this.OpenersPointCountColumnName.Location = new System.Drawing.Point(140, 50);
			this.OpenersPointCountMin.Location = new System.Drawing.Point(140, 80);
			this.OpenersPointCountMax.Location = new System.Drawing.Point(140, 110);
			OpenersPointCount.Size = new System.Drawing.Size(300, 150);
			OpenersPointCount.Controls.AddRange(new System.Windows.Forms.Control[] {this.UseOpenersPointCount,
			                                                                        this.OpenersPointCountColumnNameLabel, this.OpenersPointCountMinLabel,
			                                                                        this.OpenersPointCountMaxLabel, this.OpenersPointCountColumnName, this.OpenersPointCountMin,
			                                                                        this.OpenersPointCountMax});
			
			RespondersPointCount.Font = this.Font;
			RespondersPointCount.ForeColor = System.Drawing.Color.Green;
			RespondersPointCount.Text = "Responders Point Count";
			RespondersPointCountColumnNameLabel.Text = "Column Name";
			RespondersPointCountColumnNameLabel.AutoSize = true;
			RespondersPointCountMaxLabel.Text = "Max. Value";
			RespondersPointCountMaxLabel.AutoSize = true;
			RespondersPointCountMinLabel.Text = "Min Value";
			RespondersPointCountMinLabel.AutoSize = true;
			UseRespondersPointCount.Text = "Use as Criterium";
			UseRespondersPointCount.AutoSize = true;
			UseRespondersPointCount.Checked = false;
			UseRespondersPointCount.Location = new System.Drawing.Point(20, 20);
			RespondersPointCountMax.Text = "Max. Value";
			RespondersPointCountMin.Text = "Min Value";
			RespondersPointCountMax.Items.Add( "Any" );
			RespondersPointCountMin.Items.Add( "Any" );
			// Setting SelectedItem to the string "Any" finds the equal item at index 0. This gives
			// the same starting selection as the SelectedIndex = 0 used for the opener boxes.
			RespondersPointCountMax.SelectedItem = RespondersPointCountMax.Items[ 0 ].ToString();
			RespondersPointCountMin.SelectedItem = RespondersPointCountMin.Items[ 0 ].ToString();
			// The responder lists get the same 0 to 37 range after "Any", so the index-to-value
			// rule matches the opener boxes.
			for ( i = 0; i <= 37; i++ )
			{
				RespondersPointCountMax.Items.Add( i.ToString() );
				RespondersPointCountMin.Items.Add( i.ToString() );
			}
			RespondersPointCountColumnNameLabel.Location = new System.Drawing.Point(20, 50);
			RespondersPointCountMinLabel.Location = new System.Drawing.Point(20, 80);
			RespondersPointCountMaxLabel.Location = new System.Drawing.Point(20, 110);
			RespondersPointCountColumnName.Location = new System.Drawing.Point(140, 50);
			RespondersPointCountMin.Location = new System.Drawing.Point(140, 80);
			RespondersPointCountMax.Location = new System.Drawing.Point(140, 110);
			RespondersPointCount.Size = new System.Drawing.Size(300, 150);
			RespondersPointCount.Controls.AddRange(new System.Windows.Forms.Control[] {UseRespondersPointCount, 
			                                                                           RespondersPointCountColumnNameLabel, 
			                                                                           RespondersPointCountMinLabel, 
			                                                                           RespondersPointCountMaxLabel, 
			                                                                           RespondersPointCountColumnName, 
			                                                                           RespondersPointCountMin, 
			                                                                           RespondersPointCountMax});
			// *****************************************
			// Define the "5 Extra Criteria" stuff.
			// *****************************************
			for ( i = 0; i < ( int ) Defines_e.ExtraCriteria; i++ )
			{
				// Each criterion line gets its own fresh set of combo boxes and labels, none of
				// which is placed in a container by the constructor. Use starts false on every
				// line.
				ExtraCriteria[i].Use = false;
				ExtraCriteria[i].ColumnNameComboBox = new System.Windows.Forms.ComboBox();
				// Every column-name combo box shares the one Leave handler.
				ExtraCriteria[i].ColumnNameComboBox.Leave += new EventHandler(this.ColumnNameComboBoxLeave);
				ExtraCriteria[i].Value1ComboBox = new System.Windows.Forms.ComboBox();
				ExtraCriteria[i].Value2ComboBox = new System.Windows.Forms.ComboBox();
				ExtraCriteria[i].NameLabel = new System.Windows.Forms.Label();
				// Name labels are numbered from 1: the line at i = 0 shows "1".
				ExtraCriteria[i].NameLabel.Text = (i + 1).ToString();
				ExtraCriteria[i].NameLabel.AutoSize = true;
				ExtraCriteria[i].OrLabel = new System.Windows.Forms.Label();
				ExtraCriteria[i].OrLabel.Text = "or";
				ExtraCriteria[i].OrLabel.AutoSize = true;
				// All three strings start as "<null>".
				ExtraCriteria[i].Value2String = ExtraCriteria[i].Value1String
					= ExtraCriteria[i].SelectedColumnNameString = "<null>";
			}

			// Both NT-declarer singleton conditions get their captions and auto-size here, and
			// both start unticked.
			NTDeclarerSingletonIsNotAnAce.Text = "Declarer's Singleton is not an Ace";
			NTDeclarerSingletonIsInSuitBidByOpponents.Text = "Declarer's Singleton is in a Suit Bid By Opponents";
			NTDeclarerSingletonIsInSuitBidByOpponents.AutoSize = NTDeclarerSingletonIsNotAnAce.AutoSize = true;
			NTDeclarerSingletonIsNotAnAce.Checked = false;
			NTDeclarerSingletonIsInSuitBidByOpponents.Checked = false;
			// 
			// NormalNT
			// 

			AllFinalContractsAtOrAboveLevelComboBox.Font = this.Font;
			AllFinalContractsAtOrAboveLevelComboBox.Width = 100;
			// The outer loop runs the levels from 7 down to 1, and the inner loop adds N, S, H, D,
			// C for each level. That gives 35 items, from "7N", "7S" and so on down to "1C".
			for ( i = 7; i >= 1; i-- )
				for ( int j = 0; j < Bids.Length; j++ )
					AllFinalContractsAtOrAboveLevelComboBox.Items.Add( i.ToString() + Bids[ j ] );
			// Selecting Items[0] by its text starts the box on "7N", the highest level and first
			// strain.
			AllFinalContractsAtOrAboveLevelComboBox.SelectedItem =
				AllFinalContractsAtOrAboveLevelComboBox.Items[ 0 ].ToString();

			// LoadSavedParameters runs after all the defaults above. No control value is assigned
			// after it in the constructor, so whatever it sets stays in place.
			LoadSavedParameters();

			// Balloon-style tips are used. ShowAlways shows them even while the form is not the
			// active window, and AutoPopDelay of 15000 milliseconds keeps a tip up for 15 seconds.
			ToolTips.IsBalloon = true;
			ToolTips.ShowAlways = true;
			ToolTips.AutoPopDelay = 15000;
			ToolTips.SetToolTip( ContraindicatedMichaels, "In case you are wondering why this is here, I put it in to help me debug the code" );
			// This tip is attached to the hit group box itself, so it shows when the pointer rests
			// on the box's own surface rather than on its Yes or No boxes.
			ToolTips.SetToolTip( USHLeadersSuitHit, "Hit is any lead to partner's void, A (or K from AK) to partner's singleton, " +
				"or a lead when partner has a lower touching honor" );
			
		} // end public Form1() constructor
	}
}
