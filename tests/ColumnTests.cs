/*
 * Checks menu commands that add or rewrite columns, each on a fresh Driver over the same four
 * boards: a full deal, a passed-out board, a doubled 1N with only two hands and a redoubled 1C
 * with no hands. The asserts read Column as the column's cells joined by spaces, so empty cells
 * show as extra spaces.
 */
using System;
using NUnit.Framework;

namespace HandSelection.Tests
{
	[TestFixture]
	public class ColumnTests
	{
		const string Boards = "Bidding,Con,Trump,Opener,Direct-Seat,Responder,4-Hand,Dec Hand,Dummy Hand\n" +
			"P-1S-P-2H-P-2S-P-4S-P-P-P,4S,old,AKJ52.Q3..T9862,Q4.AKJ5.AQ52.754,T3.T9876.KJ4.AK3,9876.42.T9876.QJ,AKJ52.Q3..T9862,T3.T9876.KJ4.AK3\n" +
			"P-P-P-P,,,AKJ52.Q3..T9862,,,,,\n" +
			"1N-X-P-P-P,1N,,AQ3.KJ4.Q52.K876,,K2.Q3.JT98.AQ432,,,\n" +
			"1C-X-XX-P-P-P,1CXX,,,,,,,\n";

		[Test]
		public void HighCardPointsOfEachSeatAndTheDeclaringSide()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Create Column/Create High Card Point Count Column" );
				// Row 1's opener AKJ52.Q3..T9862 counts A4+K3+J1+Q2 = 10, row 3's AQ3.KJ4.Q52.K876
				// counts 15, and row 4 has no hand, so its cell is empty.
				Assert.AreEqual( "10 10 15 ", Run.Column( "Opener HCP" ) );
				Assert.AreEqual( "16   ", Run.Column( "Direct-Seat HCP" ) );
				// TP adds declarer and dummy: 10 plus the 11 of T3.T9876.KJ4.AK3 gives 21, and
				// rows lacking those hands stay empty.
				Assert.AreEqual( "21   ", Run.Column( "TP" ) );
			}
		}

		[Test]
		public void RespondersLengthCountsSeatsFromTheOpeningBid()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Create Column/Create Responder's First Bid Suit Length Column" );
				Assert.AreEqual( "5   ", Run.Column( "Resp-Length" ) );
			}
		}

		[Test]
		public void DistributionPointsCountShortSuits()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Create Column/Create Distribution Point Count Column" );
				// DP adds to HCP one point per doubleton and three per void here: the 10-HCP
				// opener with a heart doubleton and a diamond void gets 14.
				Assert.AreEqual( "14 14 15 ", Run.Column( "Opener DP" ) );
				Assert.AreEqual( "12  14 ", Run.Column( "Responder DP" ) );
			}
		}

		[Test]
		public void RowNumbers()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Create Column/Create Row Number Column" );
				Assert.AreEqual( "1 2 3 4", Run.Column( "Row" ) );
			}
		}

		[Test]
		public void TrumpSuitReplacesTheColumnOfThatName()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Create Column/Create Trump Suit Column" );
				Assert.AreEqual( "S  N C", Run.Column( "Trump" ) );
				Assert.AreEqual( 8, Run.Grid.Columns[ "Trump" ].Index );
				// The old Trump column at index 2 is replaced by one at the end, so the count
				// stays nine.
				Assert.AreEqual( 9, Run.Grid.Columns.Count );
			}
		}

		[Test]
		public void DistributionsLongestFirst()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Create Column/Create Distribution Columns" );
				Assert.AreEqual( "5-5-2-0 5-5-2-0 4-3-3-3 ", Run.Column( "Opener Dist" ) );
			}
		}

		[Test]
		public void FixContractWritesDoubledContractsAndSkipsPassedOutBoards()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Fix Contract Based On Bidding" );
				Assert.AreEqual( "The contract was fixed in 1 rows.", Run.LastMessage );
				Assert.AreEqual( "4S  1NX 1CXX", Run.Column( "Con" ) );
			}
		}

		[Test]
		public void CreateColumnWithNoFileSaysSo()
		{
			using ( Driver Run = new Driver( null ) )
			{
				Run.Click( "Manage/Create Column/Create Row Number Column" );
				Assert.AreEqual( "No file is loaded: open a .csv file first.", Run.LastMessage );
			}
		}
	}
}
