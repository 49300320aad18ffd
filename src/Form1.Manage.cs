/*
 * Gives the row and column management searches, and the shared path every search deletes by. Cell
 * reads trimmed cell text, and ShowOptions shows a search's controls in Form2. A search turns its
 * per-row predicate into a bool array through DeleteRowsThatFit or KeepRowsThatFit, and
 * DeleteMarkedRows applies that array, honouring the Inverse menu item. Remembered choices
 * (possible players, extra criteria, point-count columns) are copied back from the controls only
 * after the user confirms, so a cancelled dialog leaves them unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace HandSelection
{
	/// <summary>
	/// The Manage menu, and the one way in which every search deletes rows and reports.
	/// </summary>
	public partial class Form1 : Form
	{
		/// <summary>
		/// The text of a cell; empty where the column is missing or the cell holds nothing.
		/// </summary>
		string Cell( int Row, string ColumnName )
		{
			// Checking the column first turns a lookup on a missing column into "".
			// Convert.ToString gives "" for a null cell value.
			if ( !CSVData.Columns.Contains( ColumnName ) )
				return "";
			return Convert.ToString( CSVData.Rows[ Row ].Cells[ ColumnName ].Value ).Trim();
		}

		/// <summary>
		/// Says so, and answers false, while no file is loaded.
		/// </summary>
		bool FileIsLoaded()
		{
			// Every menu search calls this first and returns when it answers false.
			if ( !SomeFileWasLoaded )
				MessageBox.Show( "No file is loaded: open a .csv file first.", VersionText );
			return SomeFileWasLoaded;
		}

		/// <summary>
		/// Shows the options of a search; false when the user cancels.
		/// </summary>
		bool ShowOptions( string Title, Control[] Options )
		{
			// Only OK counts as confirming; closing the dialog any other way cancels the search.
			// The dialog is disposed once it closes.
			using ( Form2 Dialog = new Form2( Title, Options ) )
				return Dialog.ShowDialog( this ) == DialogResult.OK;
		}

		/// <summary>
		/// Deletes every row that Delete marks, or every other row under inverse logic, sets
		/// Changed and says how many rows were deleted and how many remain.
		/// </summary>
		void DeleteMarkedRows( bool[] Delete )
		{
			int Row, Deleted = 0;

			// Rows are walked from the last one down, so RemoveAt never shifts a row not yet
			// visited; Delete keeps the indices the rows had before any removal. A row goes when
			// its mark differs from the Inverse state. Example: marks F,T,F,F,T delete 2 rows with
			// Inverse off, and 3 with it on.
			for ( Row = CSVData.Rows.Count - 1; Row >= 0; Row-- )
			{
				if ( Delete[ Row ] != InverseToolStripMenuItem.Checked )
				{
					CSVData.Rows.RemoveAt( Row );
					Deleted++;
				}
			}
			// Changed is set even when no row was deleted.
			Changed = true;
			MessageBox.Show( Deleted + " rows were deleted; " + CSVData.Rows.Count + " rows remain.", VersionText );
		}

		/// <summary>
		/// Deletes the rows that fit a search's rule (DeleteMarkedRows does the rest).
		/// </summary>
		void DeleteRowsThatFit( Predicate<int> Fits )
		{
			// Every row is marked before anything is deleted, so the predicate always sees the
			// grid's original indices.
			bool[] Delete = new bool[ CSVData.Rows.Count ];
			int Row;

			for ( Row = 0; Row < Delete.Length; Row++ )
				Delete[ Row ] = Fits( Row );
			DeleteMarkedRows( Delete );
		}

		/// <summary>
		/// Keeps the rows that fit a search's rule.
		/// </summary>
		void KeepRowsThatFit( Predicate<int> Fits )
		{
			// Keeping is deleting the rows that don't fit. With Inverse on, the rows that fit are
			// the ones deleted.
			DeleteRowsThatFit( delegate( int Row ) { return !Fits( Row ); } );
		}

		void CountRows( object sender, EventArgs e )
		{
			MessageBox.Show( "The grid holds " + CSVData.Rows.Count + " rows.", VersionText );
		}

		/// <summary>
		/// The columns that name the players: N, S, E and W.
		/// </summary>
		string[] PlayerNameColumnNames()
		{
			return new string[] { NorthColumnName, SouthColumnName, EastColumnName, WestColumnName };
		}

		/// <summary>
		/// Fills the possible-player boxes with the names found in N, S, E and W, and shows the
		/// remembered names.
		/// </summary>
		void FillPossiblePlayers()
		{
			// This gathers each distinct non-empty name from the four seat columns, sorts it, and
			// gives the same list to both boxes.
			List<string> Names = new List<string>();
			string[] Seats = PlayerNameColumnNames();
			int Row, Seat;

			for ( Row = 0; Row < CSVData.Rows.Count; Row++ )
				for ( Seat = 0; Seat < Seats.Length; Seat++ )
					if ( Cell( Row, Seats[ Seat ] ) != "" && !Names.Contains( Cell( Row, Seats[ Seat ] ) ) )
						Names.Add( Cell( Row, Seats[ Seat ] ) );
			Names.Sort();
			PossiblePlayerOneComboBox.Items.Clear();
			PossiblePlayerTwoComboBox.Items.Clear();
			PossiblePlayerOneComboBox.Items.AddRange( Names.ToArray() );
			PossiblePlayerTwoComboBox.Items.AddRange( Names.ToArray() );
			// Text is set after the items, so a remembered name that is not in the list still
			// shows.
			PossiblePlayerOneComboBox.Text = PossiblePlayerNameOne;
			PossiblePlayerTwoComboBox.Text = PossiblePlayerNameTwo;
		}

		/// <summary>
		/// Remembers the names chosen in the possible-player boxes; false when none was chosen.
		/// </summary>
		bool RememberPossiblePlayers()
		{
			PossiblePlayerNameOne = PossiblePlayerOneComboBox.Text.Trim();
			PossiblePlayerNameTwo = PossiblePlayerTwoComboBox.Text.Trim();
			// Answers false only when both trimmed names are empty.
			return PossiblePlayerNameOne != "" || PossiblePlayerNameTwo != "";
		}

		/// <summary>
		/// Whether a remembered possible player is named in one of the row's columns Seats.
		/// </summary>
		bool PossiblePlayerPlayed( int Row, string[] Seats )
		{
			int Seat;

			// Blank cells are skipped, so an empty remembered name never matches an empty seat.
			for ( Seat = 0; Seat < Seats.Length; Seat++ )
				if ( Cell( Row, Seats[ Seat ] ) != "" && ( Cell( Row, Seats[ Seat ] ) == PossiblePlayerNameOne
				                                          || Cell( Row, Seats[ Seat ] ) == PossiblePlayerNameTwo ) )
					return true;
			return false;
		}

		void FindPlayer( object sender, EventArgs e )
		{
			string[] Seats = PlayerNameColumnNames();

			if ( !FileIsLoaded() )
				return;
			FillPossiblePlayers();
			if ( !ShowOptions( "Isolate Player(s)", new Control[] { PossiblePlayerOneLabel, PossiblePlayerOneComboBox,
			                                                        	PossiblePlayerTwoLabel, PossiblePlayerTwoComboBox } ) )
				return;
			// This check comes before RememberPossiblePlayers, so blank boxes do not overwrite the
			// remembered names.
			if ( PossiblePlayerOneComboBox.Text.Trim() == "" && PossiblePlayerTwoComboBox.Text.Trim() == "" )
			{
				MessageBox.Show( "No player's name was chosen: nothing was deleted.", VersionText );
				return;
			}
			RememberPossiblePlayers();
			KeepRowsThatFit( delegate( int Row ) { return PossiblePlayerPlayed( Row, Seats ); } );
		}

		/// <summary>
		/// The grid's column names, at most Count of them.
		/// </summary>
		string[] GridColumnNames( int Count )
		{
			List<string> Names = new List<string>();
			int Column;

			// The Count bound lets DeleteColumns offer no more columns than
			// Form2.MaxDisplayedColumns.
			for ( Column = 0; Column < CSVData.Columns.Count && Column < Count; Column++ )
				Names.Add( CSVData.Columns[ Column ].Name );
			return Names.ToArray();
		}

		void DeleteRows( object sender, EventArgs e )
		{
			List<Control> Lines = new List<Control>();
			FlowLayoutPanel LinePanel;
			int Line;
			bool AnyLineUsed = false;

			if ( !FileIsLoaded() )
				return;
			for ( Line = 0; Line < ExtraCriteria.Length; Line++ )
			{
				// Each line is rebuilt from its remembered strings, with any "<null>" text
				// removed. ColumnNameComboBoxLeave is called directly so the value lists and Use
				// match the remembered column before the dialog opens.
				ExtraCriteria[ Line ].ColumnNameComboBox.Items.Clear();
				ExtraCriteria[ Line ].ColumnNameComboBox.Items.AddRange( GridColumnNames( CSVData.Columns.Count ) );
				ExtraCriteria[ Line ].ColumnNameComboBox.Text = ExtraCriteria[ Line ].SelectedColumnNameString.Replace( "<null>", "" );
				ColumnNameComboBoxLeave( ExtraCriteria[ Line ].ColumnNameComboBox, EventArgs.Empty );
				ExtraCriteria[ Line ].Value1ComboBox.Text = ExtraCriteria[ Line ].Value1String.Replace( "<null>", "" );
				ExtraCriteria[ Line ].Value2ComboBox.Text = ExtraCriteria[ Line ].Value2String.Replace( "<null>", "" );
				// Each line keeps its five controls together on one row of the dialog.
				LinePanel = new FlowLayoutPanel();
				LinePanel.AutoSize = true;
				LinePanel.WrapContents = false;
				Lines.Add( LinePanel );
				LinePanel.Controls.AddRange( new Control[] { ExtraCriteria[ Line ].NameLabel, ExtraCriteria[ Line ].ColumnNameComboBox,
				                                 	ExtraCriteria[ Line ].Value1ComboBox, ExtraCriteria[ Line ].OrLabel, ExtraCriteria[ Line ].Value2ComboBox } );
			}
			if ( !ShowOptions( "Delete Rows in which each column holds one of its values", Lines.ToArray() ) )
				return;
			for ( Line = 0; Line < ExtraCriteria.Length; Line++ )
			{
				// The column name is stored as typed, while the values are trimmed. Use keeps
				// whatever the last ColumnNameComboBoxLeave set for that line.
				ExtraCriteria[ Line ].SelectedColumnNameString = ExtraCriteria[ Line ].ColumnNameComboBox.Text;
				ExtraCriteria[ Line ].Value1String = ExtraCriteria[ Line ].Value1ComboBox.Text.Trim();
				ExtraCriteria[ Line ].Value2String = ExtraCriteria[ Line ].Value2ComboBox.Text.Trim();
				AnyLineUsed |= ExtraCriteria[ Line ].Use;
			}
			if ( !AnyLineUsed )
			{
				MessageBox.Show( "No column was chosen: nothing was deleted.", VersionText );
				return;
			}
			// A row is deleted when, on every used line, its cell equals Value1 or a non-empty
			// Value2. Lines that are not used do not restrict. Example: one used line with values
			// "N" or "S" deletes the rows holding N or S in that column and keeps the row with E.
			DeleteRowsThatFit( delegate( int Row )
			                  {
			                  	int Criterion;
			                  	for ( Criterion = 0; Criterion < ExtraCriteria.Length; Criterion++ )
			                  		if ( ExtraCriteria[ Criterion ].Use
			                  		    && Cell( Row, ExtraCriteria[ Criterion ].SelectedColumnNameString ) != ExtraCriteria[ Criterion ].Value1String
			                  		    && ( ExtraCriteria[ Criterion ].Value2String == ""
			                  		        || Cell( Row, ExtraCriteria[ Criterion ].SelectedColumnNameString ) != ExtraCriteria[ Criterion ].Value2String ) )
			                  			return false;
			                  	return true;
			                  } );
		}

		/// <summary>
		/// Leaving a column box fills its line's value boxes with the column's distinct values and
		/// marks the line used when it names a column.
		/// </summary>
		void ColumnNameComboBoxLeave( object sender, EventArgs e )
		{
			List<string> Values = new List<string>();
			int Line, Row;

			for ( Line = 0; Line < ExtraCriteria.Length; Line++ )
			{
				// The sender picks the line, and only that line's value lists are refreshed.
				if ( ExtraCriteria[ Line ].ColumnNameComboBox != sender )
					continue;
				// A name that is not a grid column marks the line unused, and the empty Values
				// list then clears both value boxes.
				ExtraCriteria[ Line ].Use = CSVData.Columns.Contains( ExtraCriteria[ Line ].ColumnNameComboBox.Text );
				for ( Row = 0; Row < CSVData.Rows.Count && ExtraCriteria[ Line ].Use; Row++ )
					if ( !Values.Contains( Cell( Row, ExtraCriteria[ Line ].ColumnNameComboBox.Text ) ) )
						Values.Add( Cell( Row, ExtraCriteria[ Line ].ColumnNameComboBox.Text ) );
				Values.Sort();
				ExtraCriteria[ Line ].Value1ComboBox.Items.Clear();
				ExtraCriteria[ Line ].Value2ComboBox.Items.Clear();
				ExtraCriteria[ Line ].Value1ComboBox.Items.AddRange( Values.ToArray() );
				ExtraCriteria[ Line ].Value2ComboBox.Items.AddRange( Values.ToArray() );
			}
		}

		void DeleteColumns( object sender, EventArgs e )
		{
			List<string> Saved = new List<string>();
			List<string> Deleted = new List<string>();
			List<Control> Shown = new List<Control>();
			string[] Names;
			int Column;

			if ( !FileIsLoaded() )
				return;
			// Names stored in ColumnSaveFileName, one per line, start checked.
			if ( File.Exists( ColumnSaveFileName ) )
				Saved.AddRange( File.ReadAllLines( ColumnSaveFileName ) );
			// At most Form2.MaxDisplayedColumns columns are offered, starting from the first.
			// Their checkboxes are kept in ColumnNames and created only the first time each is
			// needed.
			Names = GridColumnNames( Form2.MaxDisplayedColumns );
			for ( Column = 0; Column < Names.Length; Column++ )
			{
				if ( ColumnNames[ Column ] == null )
					ColumnNames[ Column ] = new CheckBox();
				ColumnNames[ Column ].Text = Names[ Column ];
				ColumnNames[ Column ].AutoSize = true;
				ColumnNames[ Column ].Checked = Saved.Contains( Names[ Column ] );
				Shown.Add( ColumnNames[ Column ] );
			}
			if ( !ShowOptions( "Delete Columns", Shown.ToArray() ) )
				return;
			for ( Column = 0; Column < Names.Length; Column++ )
				if ( ColumnNames[ Column ].Checked )
					Deleted.Add( Names[ Column ] );
			if ( Deleted.Count == 0 )
			{
				MessageBox.Show( "No column was checked: nothing was deleted.", VersionText );
				return;
			}
			// Columns are removed by name, and the file is then overwritten with this run's list,
			// which replaces the earlier one.
			foreach ( string Name in Deleted )
				CSVData.Columns.Remove( Name );
			File.WriteAllLines( ColumnSaveFileName, Deleted.ToArray() );
			Changed = true;
		}

		/// <summary>
		/// Fills a point-count column box with NoComboBoxValue and the grid's columns, showing
		/// the remembered column.
		/// </summary>
		void FillPointCountColumnNames( ComboBox ColumnName, string Remembered )
		{
			ColumnName.Items.Clear();
			// NoComboBoxValue comes first. The remembered column shows only while the grid still
			// has it (or when it equals NoComboBoxValue); otherwise the box falls back to
			// NoComboBoxValue.
			ColumnName.Items.Add( NoComboBoxValue );
			ColumnName.Items.AddRange( GridColumnNames( CSVData.Columns.Count ) );
			ColumnName.Text = ColumnName.Items.Contains( Remembered ) ? Remembered : NoComboBoxValue;
		}

		/// <summary>
		/// Whether a cell's number lies within the bounds of two boxes ("Any": no bound).
		/// </summary>
		bool WithinBounds( string Value, ComboBox Min, ComboBox Max )
		{
			int Number, Bound;

			// A cell that is not a whole number fails. Bound text that is not a number imposes no
			// bound. Example: value "12" with Min "10" and Max "Any" fits, while an empty cell
			// fails.
			if ( !int.TryParse( Value, out Number ) )
				return false;
			return ( !int.TryParse( Min.Text, out Bound ) || Number >= Bound ) && ( !int.TryParse( Max.Text, out Bound ) || Number <= Bound );
		}

		void FilterByHCPToolStripMenuItemClick( object sender, EventArgs e )
		{
			bool UseOpeners, UseResponders;

			if ( !FileIsLoaded() )
				return;
			FillPointCountColumnNames( OpenersPointCountColumnName, OpenersPointCountColumnNameString );
			FillPointCountColumnNames( RespondersPointCountColumnName, RespondersPointCountColumnNameString );
			if ( !ShowOptions( "Filter By HCP", new Control[] { OpenersPointCount, RespondersPointCount } ) )
				return;
			OpenersPointCountColumnNameString = OpenersPointCountColumnName.Text;
			RespondersPointCountColumnNameString = RespondersPointCountColumnName.Text;
			// A count is used only when its box is checked and its chosen column exists in the
			// grid.
			UseOpeners = UseOpenersPointCount.Checked && CSVData.Columns.Contains( OpenersPointCountColumnNameString );
			UseResponders = UseRespondersPointCount.Checked && CSVData.Columns.Contains( RespondersPointCountColumnNameString );
			if ( !UseOpeners && !UseResponders )
			{
				MessageBox.Show( "No point count was used: check \"Use as Criterium\" and choose a column.", VersionText );
				return;
			}
			KeepRowsThatFit( delegate( int Row )
			                {
			                	return ( !UseOpeners || WithinBounds( Cell( Row, OpenersPointCountColumnNameString ), OpenersPointCountMin, OpenersPointCountMax ) )
			                		&& ( !UseResponders || WithinBounds( Cell( Row, RespondersPointCountColumnNameString ), RespondersPointCountMin, RespondersPointCountMax ) );
			                } );
		}

		/// <summary>
		/// Opener opened one of a suit, responder bid a new suit and opener rebid 1N; answers the
		/// index of that 1N, or -1.
		/// </summary>
		int OpenersOneNotrumpRebid()
		{
			// A negative index from NextCall is treated as no such call. Example: 1H by opener, 1S
			// by responder and 1N by opener answers the index of the 1N; a response in the opened
			// suit answers -1.
			int Response = NextCall( Player_s.Responder, OpeningCall ), Rebid;

			if ( Level( Calls[ OpeningCall ] ) != 1 || !IsSuitBid( Calls[ OpeningCall ] ) || Response < 0
			    || !IsSuitBid( Calls[ Response ] ) || Calls[ Response ][ 1 ] == Calls[ OpeningCall ][ 1 ] )
				return -1;
			Rebid = NextCall( Player_s.Opener, Response );
			return Rebid >= 0 && Calls[ Rebid ] == "1N" ? Rebid : -1;
		}

		bool HasSingleton( string[] Hand )
		{
			// Only a suit of exactly one card counts; a void does not.
			return Array.Exists( Hand, delegate( string Holding ) { return Holding.Length == 1; } );
		}

		/// <summary>
		/// Whether a row is of the case of the checked Remove Superfluous Rows button.
		/// </summary>
		bool SuperfluousCase( int Row )
		{
			// The radio cases are tested in order, and a row answers false when no case button is
			// checked. The contract-level and slam cases need only the contract.
			string Contract = this.Contract( Row );
			string[] Opener = ReadHand( Row, OpenersHandColumnName ), Responder = ReadHand( Row, RespondersHandColumnName );
			int Rebid, Next;
			char ResponderSuit;

			if ( AllFinalContractsAtOrAboveLevelRadioButton.Checked )
				return Contract != "" && BidRank( Contract ) >= BidRank( AllFinalContractsAtOrAboveLevelComboBox.Text );
			if ( AllMinorSlamsRadioButton.Checked || AllNTSlamsRadioButton.Checked )
				return Contract != "" && Level( Contract ) >= 6
					&& ( AllMinorSlamsRadioButton.Checked ? "CD" : "N" ).IndexOf( Contract[ 1 ] ) >= 0;
			if ( Opener == null || Responder == null || !ReadAuction( Row ) || ( Rebid = OpenersOneNotrumpRebid() ) < 0 )
				return false;
			// The responder's suit is the strain of the same response that OpenersOneNotrumpRebid
			// found.
			ResponderSuit = Calls[ NextCall( Player_s.Responder, OpeningCall ) ][ 1 ];
			Next = NextCall( Player_s.Responder, Rebid );
			// This case needs opener to hold a singleton and responder six or more cards in their
			// suit. Responder's next call after the 1N must be missing, not a bid, or in another
			// strain.
			if ( Rebid1NTWithSingletonAndPartnerDoesNotRebid6CardSuitRadioButton.Checked )
				return HasSingleton( Opener ) && Holding( Responder, ResponderSuit ).Length >= 6
					&& ( Next < 0 || !IsBid( Calls[ Next ] ) || Calls[ Next ][ 1 ] != ResponderSuit );
			// This case needs opener to hold no singleton, and responder's next call to be 3H or
			// 3S with exactly five cards in that suit.
			return Normal1NTRebidAndPartnerBids3OfA5CardMajorSuitRadioButton.Checked && !HasSingleton( Opener ) && Next >= 0
				&& ( Calls[ Next ] == "3H" || Calls[ Next ] == "3S" ) && Holding( Responder, Calls[ Next ][ 1 ] ).Length == 5;
		}

		void OtherCommonCasesClick( object sender, EventArgs e )
		{
			bool AnyPlayer;
			string[] KeyColumn;

			if ( !FileIsLoaded() )
				return;
			FillPossiblePlayers();
			if ( !ShowOptions( "Remove Superfluous Rows", new Control[] { Rebid1NTWithSingletonAndPartnerDoesNotRebid6CardSuitRadioButton,
			                                                              	Normal1NTRebidAndPartnerBids3OfA5CardMajorSuitRadioButton, AllFinalContractsAtOrAboveLevelRadioButton,
			                                                              	AllFinalContractsAtOrAboveLevelComboBox, AllMinorSlamsRadioButton, AllNTSlamsRadioButton,
			                                                              	ExplanatoryColumnNonBlankCheckBox, PossiblePlayerOneLabel, PossiblePlayerOneComboBox,
			                                                              	PossiblePlayerTwoLabel, PossiblePlayerTwoComboBox } ) )
				return;
			if ( !Rebid1NTWithSingletonAndPartnerDoesNotRebid6CardSuitRadioButton.Checked && !Normal1NTRebidAndPartnerBids3OfA5CardMajorSuitRadioButton.Checked
			    && !AllFinalContractsAtOrAboveLevelRadioButton.Checked && !AllMinorSlamsRadioButton.Checked && !AllNTSlamsRadioButton.Checked
			    && !ExplanatoryColumnNonBlankCheckBox.Checked )
			{
				MessageBox.Show( "No case was chosen: nothing was deleted.", VersionText );
				return;
			}
			// AnyPlayer is true when no name was chosen, so the player filter stays open. The 1N
			// cases look in the opening bidder's column, and the other cases in the declarer's
			// name column.
			AnyPlayer = !RememberPossiblePlayers();
			KeyColumn = new string[] { Rebid1NTWithSingletonAndPartnerDoesNotRebid6CardSuitRadioButton.Checked
				|| Normal1NTRebidAndPartnerBids3OfA5CardMajorSuitRadioButton.Checked ? OpeningBidderPlayerColumnName : DeclarersNameColumnName };
			// || binds after &&, so a non-blank explanatory cell deletes the row whatever the
			// player filter says.
			DeleteRowsThatFit( delegate( int Row )
			                  {
			                  	return SuperfluousCase( Row ) && ( AnyPlayer || PossiblePlayerPlayed( Row, KeyColumn ) )
			                  		|| ExplanatoryColumnNonBlankCheckBox.Checked && Cell( Row, ExplanatoryColumnName ) != "";
			                  } );
		}

		void FixContractBasedOnBiddingClick( object sender, EventArgs e )
		{
			int Row, Fixed = 0;

			if ( !FileIsLoaded() )
				return;
			// When there is no contract column the loop visits no rows and the count stays 0.
			for ( Row = 0; Row < CSVData.Rows.Count && CSVData.Columns.Contains( ContractColumnName ); Row++ )
			{
				if ( ReadAuction( Row ) && AuctionContract() != Cell( Row, ContractColumnName ) )
				{
					CSVData.Rows[ Row ].Cells[ ContractColumnName ].Value = AuctionContract();
					Fixed++;
				}
			}
			// Changed is set only when some cell changed, but the count is reported either way.
			if ( Fixed > 0 )
				Changed = true;
			MessageBox.Show( "The contract was fixed in " + Fixed + " rows.", VersionText );
		}
	}
}
