/*
 * Adds computed columns to the CSVData grid, one menu item for each kind. CreateColumn removes any
 * column of the same name, appends the new one, fills each row from a delegate, and sets Changed.
 * CreateSeatColumns calls it once for each seat's hand column and leaves the cell empty when the
 * hand cannot be read. The values come from the board readers, such as HighCardPoints,
 * DistributionPoints, ReadAuction and Contract.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HandSelection
{
	/// <summary>
	/// The Manage > Create Column items: each adds its column at the right end.
	/// </summary>
	public partial class Form1 : Form
	{
		/// <summary>
		/// Adds the column Name at the right end, replacing one of the same name, fills it for
		/// every row, and sets Changed.
		/// </summary>
		void CreateColumn( string Name, Converter<int, string> Value )
		{
			int Row;

			// Removing an old column of the same name before adding the new one keeps names unique
			// and moves the column to the right end.
			if ( CSVData.Columns.Contains( Name ) )
				CSVData.Columns.Remove( Name );
			CSVData.Columns.Add( Name, Name );
			// Value is called once per row, in row order, while the column is being filled.
			for ( Row = 0; Row < CSVData.Rows.Count; Row++ )
				CSVData.Rows[ Row ].Cells[ Name ].Value = Value( Row );
			Changed = true;
		}

		/// <summary>
		/// Adds a column for each seat's hand, named after it with Suffix: Value of the hand, or
		/// empty where it cannot be read.
		/// </summary>
		void CreateSeatColumns( string Suffix, Converter<string[], string> Value )
		{
			foreach ( string Seat in SeatHandColumnNames() )
				CreateColumn( Seat + Suffix, delegate( int Row )
				             {
				             	// The hand is read twice: once to test for null and once to pass
				             	// to Value.
				             	return ReadHand( Row, Seat ) == null ? "" : Value( ReadHand( Row, Seat ) );
				             } );
		}

		void CreateHighCardPointCountColumn( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() )
				return;
			CreateSeatColumns( " HCP", delegate( string[] Hand ) { return HighCardPoints( Hand ).ToString(); } );
			// Declarer and dummy HCP are added together. The cell is left empty, not -1, when
			// either hand cannot be read.
			CreateColumn( TotalPointsColumnName, delegate( int Row )
			             {
			             	if ( ReadHand( Row, DeclarerHandColumnName ) == null || ReadHand( Row, DummyHandColumnName ) == null )
			             		return "";
			             	return ( HighCardPoints( ReadHand( Row, DeclarerHandColumnName ) )
			             	        + HighCardPoints( ReadHand( Row, DummyHandColumnName ) ) ).ToString();
			             } );
		}

		void CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItemClick( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() )
				return;
			CreateColumn( RespondersLengthColumnName, delegate( int Row )
			             {
			             	// ReadAuction fills Calls, which FirstSuitBid and the index below
			             	// read, so it must come first.
			             	if ( ReadHand( Row, RespondersHandColumnName ) == null || !ReadAuction( Row )
			             	    || FirstSuitBid( Player_s.Responder ) < 0 )
			             		return "";
			             	return Holding( ReadHand( Row, RespondersHandColumnName ),
			             	               Calls[ FirstSuitBid( Player_s.Responder ) ][ 1 ] ).Length.ToString();
			             } );
		}

		void CreateDistributionPointCountColumn( object sender, EventArgs e )
		{
			if ( FileIsLoaded() )
				CreateSeatColumns( " DP", delegate( string[] Hand ) { return DistributionPoints( Hand ).ToString(); } );
		}

		void CreateRowIndexColumn( object sender, EventArgs e )
		{
			// Row numbers start at 1 for the first row.
			if ( FileIsLoaded() )
				CreateColumn( "Row", delegate( int Row ) { return ( Row + 1 ).ToString(); } );
		}

		void CreateTrumpSuitColumnClick( object sender, EventArgs e )
		{
			// Character 1 of the contract is its strain, so notrump contracts give N.
			if ( FileIsLoaded() )
				CreateColumn( "Trump", delegate( int Row ) { return Contract( Row ) == "" ? "" : Contract( Row ).Substring( 1, 1 ); } );
		}

		void CreateDistributionColumnsToolStripMenuItemClick( object sender, EventArgs e )
		{
			if ( !FileIsLoaded() )
				return;
			CreateSeatColumns( " Dist", delegate( string[] Hand )
			                  {
			                  	List<int> Lengths = new List<int>();
			                  	List<string> Texts = new List<string>();
			                  	foreach ( string Holding in Hand )
			                  		Lengths.Add( Holding.Length );
			                  	// Sorting and reversing gives lengths from longest to shortest.
			                  	// For example, four spades, three hearts, one diamond and five
			                  	// clubs give 5-4-3-1.
			                  	Lengths.Sort();
			                  	Lengths.Reverse();
			                  	foreach ( int Length in Lengths )
			                  		Texts.Add( Length.ToString() );
			                  	return string.Join( "-", Texts.ToArray() );
			                  } );
		}
	}
}
