using System;
using System.Collections.Generic;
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
			if ( !CSVData.Columns.Contains( ColumnName ) )
				return "";
			return Convert.ToString( CSVData.Rows[ Row ].Cells[ ColumnName ].Value ).Trim();
		}

		/// <summary>
		/// Says so, and answers false, while no file is loaded.
		/// </summary>
		bool FileIsLoaded()
		{
			if ( !SomeFileWasLoaded )
				MessageBox.Show( "No file is loaded: open a .csv file first.", VersionText );
			return SomeFileWasLoaded;
		}

		/// <summary>
		/// Shows the options of a search; false when the user cancels.
		/// </summary>
		bool ShowOptions( string Title, Control[] Options )
		{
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

			for ( Row = CSVData.Rows.Count - 1; Row >= 0; Row-- )
			{
				if ( Delete[ Row ] != InverseToolStripMenuItem.Checked )
				{
					CSVData.Rows.RemoveAt( Row );
					Deleted++;
				}
			}
			Changed = true;
			MessageBox.Show( Deleted + " rows were deleted; " + CSVData.Rows.Count + " rows remain.", VersionText );
		}

		/// <summary>
		/// Keeps the rows that fit a search's rule (DeleteMarkedRows does the rest).
		/// </summary>
		void KeepRowsThatFit( Predicate<int> Fits )
		{
			bool[] Delete = new bool[ CSVData.Rows.Count ];
			int Row;

			for ( Row = 0; Row < Delete.Length; Row++ )
				Delete[ Row ] = !Fits( Row );
			DeleteMarkedRows( Delete );
		}

		void CountRows( object sender, EventArgs e )
		{
			MessageBox.Show( "The grid holds " + CSVData.Rows.Count + " rows.", VersionText );
		}

		/// <summary>
		/// Fills the possible-player boxes with the names found in N, S, E and W, and shows the
		/// remembered names.
		/// </summary>
		void FillPossiblePlayers()
		{
			List<string> Names = new List<string>();
			string[] Seats = { NorthColumnName, SouthColumnName, EastColumnName, WestColumnName };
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
			PossiblePlayerOneComboBox.Text = PossiblePlayerNameOne;
			PossiblePlayerTwoComboBox.Text = PossiblePlayerNameTwo;
		}

		/// <summary>
		/// Remembers the possible players' names; true when one of them is named in one of the
		/// row's columns Seats.
		/// </summary>
		bool PossiblePlayerPlayed( int Row, string[] Seats )
		{
			int Seat;

			PossiblePlayerNameOne = PossiblePlayerOneComboBox.Text.Trim();
			PossiblePlayerNameTwo = PossiblePlayerTwoComboBox.Text.Trim();
			for ( Seat = 0; Seat < Seats.Length; Seat++ )
				if ( Cell( Row, Seats[ Seat ] ) != "" && ( Cell( Row, Seats[ Seat ] ) == PossiblePlayerNameOne
				                                          || Cell( Row, Seats[ Seat ] ) == PossiblePlayerNameTwo ) )
					return true;
			return false;
		}

		void FindPlayer( object sender, EventArgs e )
		{
			string[] Seats = { NorthColumnName, SouthColumnName, EastColumnName, WestColumnName };

			if ( !FileIsLoaded() )
				return;
			FillPossiblePlayers();
			if ( !ShowOptions( "Isolate Player(s)", new Control[] { PossiblePlayerOneLabel, PossiblePlayerOneComboBox,
			                                                        	PossiblePlayerTwoLabel, PossiblePlayerTwoComboBox } ) )
				return;
			if ( PossiblePlayerOneComboBox.Text.Trim() == "" && PossiblePlayerTwoComboBox.Text.Trim() == "" )
			{
				MessageBox.Show( "No player's name was chosen: nothing was deleted.", VersionText );
				return;
			}
			KeepRowsThatFit( delegate( int Row ) { return PossiblePlayerPlayed( Row, Seats ); } );
		}

		void DeleteRows( object sender, EventArgs e )
		{
		}

		void TestEH( object sender, EventArgs e )
		{
		}

		void DeleteColumns( object sender, EventArgs e )
		{
		}

		void FilterByHCPToolStripMenuItemClick( object sender, EventArgs e )
		{
		}

		void OtherCommonCasesClick( object sender, EventArgs e )
		{
		}

		void FixContractBasedOnBiddingClick( object sender, EventArgs e )
		{
			int Row, Fixed = 0;

			if ( !FileIsLoaded() )
				return;
			for ( Row = 0; Row < CSVData.Rows.Count && CSVData.Columns.Contains( ContractColumnName ); Row++ )
			{
				if ( ReadAuction( Row ) && AuctionContract() != Cell( Row, ContractColumnName ) )
				{
					CSVData.Rows[ Row ].Cells[ ContractColumnName ].Value = AuctionContract();
					Fixed++;
				}
			}
			if ( Fixed > 0 )
				Changed = true;
			MessageBox.Show( "The contract was fixed in " + Fixed + " rows.", VersionText );
		}
	}
}
