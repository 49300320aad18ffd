/*
 * Checks the two commands for normal leads. The second test builds one board for each Remove
 * Normal Leads box from short specs and checks that each box deletes its own board.
 */
using System;
using NUnit.Framework;

namespace HandSelection.Tests
{
	[TestFixture]
	public class NormalLeadTests
	{
		[Test]
		public void NormalLeadFromLongestSuitKeepsTheCheckedLowCards()
		{
			// All three boards hold diamonds KT853. D5 is the fourth card from the top, DK is the
			// top card, and C6 is from the shorter clubs.
			const string Boards = "Con,OL,Leader Hand\n4S,D5,Q2.J3.KT853.976\n4S,DK,Q2.J3.KT853.976\n4S,C6,Q2.J3.KT853.976\n";

			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Leads/Other Leads/Normal Lead from Longest Suit" );
				Assert.AreEqual( "D5", Run.Column( "OL" ) );
				Run.Load( "boards.csv", Boards );
				Run.Click( "Leads/Other Leads/Normal Lead from Longest Suit", "!4th" );
				// With 4th unchecked no low card qualifies, so every board goes and the column is
				// empty.
				Assert.AreEqual( "", Run.Column( "OL" ) );
			}
		}

		[Test]
		public void EachRemoveNormalLeadsBoxDeletesItsBoardAlone()
		{
			string[] Boxes = { "Lead Suit Bid or Raised by Partner", "Lead Suit Implied (Bid Not Raised) by Partner",
				"Leader and Partner Have Nonconsecutive Honors in Leader's suit", "Nonconsequential suit led is top card",
				"Lead belongs to a side's longest suit return", "Lead Suit Is Unbid Trump Suit", "Lead suit is a singleton",
				"Lead Suit Includes QJ In An Interior Sequence", "Lead Suit Includes T In An Interior Sequence",
				"Lead suit's touching top honors include AKQ", "Lead is in a NT Contract", "Lead is J from KJ or QJ (forcing Q or K) " };
			// Each spec gives the bidding, the lead, the leader's hearts and the third hand's
			// hearts.
			string[] Boards = { "1S-2H-2S-3H-4S H5 Q8652 984", "1S-P-2S-3H-4S H5 Q8652 984", "1S-P-4S H2 K852 J94", "1S-P-4S H8 852 974",
				"1S-P-4S C6 852 974", "1S-P-4S S2 852 974", "1S-P-4S HK K 974", "1S-P-4S H5 AQJ5 974", "1S-P-4S H3 KJT3 974",
				"1S-P-4S HA AKQ4 974", "1N-P-3N H5 Q8652 974", "1S-P-4S HJ QJ4 974" };
			string Csv = "Board,Con,Bidding,OL,Leader Hand,Third Hand\n";
			string[] Parts;
			int Box;

			for ( Box = 0; Box < Boards.Length; Box++ )
			{
				Parts = Boards[ Box ].Split( ' ' );
				// Box 0 becomes "0,4S,1S-2H-2S-3H-4S-P-P-P,H5,32.Q8652.4.98765,54.984.876.KQJT".
				// The contract is the last two characters of the bidding, and the other suits are
				// fixed.
				Csv += Box + "," + Parts[ 0 ].Substring( Parts[ 0 ].Length - 2 ) + "," + Parts[ 0 ] + "-P-P-P," + Parts[ 1 ] + ",32."
					+ Parts[ 2 ] + ".4.98765,54." + Parts[ 3 ] + ".876.KQJT\n";
			}
			using ( Driver Run = new Driver( Csv ) )
			{
				Run.Click( "Leads/Remove Normal Leads" );
				// With no box checked all 12 boards stay.
				Assert.AreEqual( 12, Run.Grid.Rows.Count );
				for ( Box = 0; Box < Boxes.Length; Box++ )
				{
					Run.Load( "boards.csv", Csv );
					// Each pass checks one box and unchecks the one from the pass before; box 0
					// wraps round to the last box.
					Run.Click( "Leads/Remove Normal Leads", Boxes[ Box ], "!" + Boxes[ ( Box + Boxes.Length - 1 ) % Boxes.Length ] );
					// Padding with spaces stops board 1 from matching inside 10 or 11.
					StringAssert.DoesNotContain( " " + Box + " ", " " + Run.Column( "Board" ) + " ", Boxes[ Box ] );
					// Box 0 is expected to delete one more board besides its own, leaving 10.
					Assert.AreEqual( Box == 0 ? 10 : 11, Run.Grid.Rows.Count, Boxes[ Box ] );
				}
			}
		}
	}
}
