/*
 * Runs bidding rules of the main form on a small CSV of boards and checks, by Board number, which
 * rows each rule keeps. Driver.Keeps is given the CSV text, a menu path and dialog choices, and
 * the asserts expect it to return the kept rows' Board values joined by spaces. One test also
 * builds a Driver instance to check the layout of two option groups.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace HandSelection.Tests
{
	[TestFixture]
	public class AuctionTests
	{
		/// <summary>
		/// Opener holds three hearts, Four holds four, and Responder holds four spades and four
		/// hearts, so boards 7 to 10 differ from boards 0 to 6 in opener's length in responder's
		/// suit.
		/// </summary>
		const string Opener = "K32.Q32.AKJ32.32", Four = "K32.KJ32.A2.Q432", Responder = "AQ54.J432.Q32.32";
		static readonly string Boards = "Board,Bidding,Opener,Direct-Seat,Responder,4-Hand\n" +
			"0,1D-P-1H-P-P-P," + Opener + ",K32.K32.K32.Q432," + Responder + ",J54.J54.J54.J765\n" +
			"1,1D-P-2H-P-P-P," + Opener + ",," + Responder + ",\n" +
			"2,P-P-1D-P-1H-P-P-P," + Opener + ",," + Responder + ",\n" +
			"3,1C-P-1S-P-1N-P-P-P," + Opener + ",,T5432.J32.Q32.32,\n" +
			"4,1H-P-1S-P-2S-P-P-P," + Opener + ",," + Responder + ",\n" +
			"5,1D-P-1H-P-2H-P-P-P," + Opener + ",," + Responder + ",\n" +
			"6,1D-P-1H-1S-2H-P-P-P," + Opener + ",," + Responder + ",KQ32.5432.32.432\n" +
			"7,1C-P-1H-P-1N-P-P-P," + Four + ",," + Responder + ",\n" +
			"8,1C-P-1H-P-3S-P-4H-P-P-P," + Four + ",," + Responder + ",\n" +
			"9,P-P-1C-P-1H-P-P-P," + Four + ",," + Responder + ",\n" +
			"10,P-P-1C-P-1H-P-1N-P-P-P," + Four + ",," + Responder + ",\n" +
			"11,1D-1S-P-P-P," + Opener + ",AQJ32.32.K32.432," + Responder + ",54.KJ54.J54.J76\n" +
			"12,1H-X-2H-P-P-3C-P-P-P," + Opener + ",AK2.32.KQJ2.Q432," + Responder + ",\n" +
			"13,1H-X-2H-P-P-3C-P-P-P," + Opener + ",AK.32.KQJ2.Q5432," + Responder + ",\n";

		[Test]
		public void RequestsOfOctober23FollowPassedHandsAndOpenersLength()
		{
			// Boards 7 and 8 start with opener's 1C, so responder is unpassed, while 9 and 10
			// start P-P, so responder has passed. All four give opener four of responder's hearts,
			// which meets 4+.
			Assert.AreEqual( "7 8", Driver.Keeps( Boards, "Bidding/Requests of October 23, 2024", "Is Responder A Passed Hand?/No", "4+" ) );
			Assert.AreEqual( "9 10", Driver.Keeps( Boards, "Bidding/Requests of October 23, 2024", "Is Responder A Passed Hand?/Yes", "4+" ) );
			using ( Driver Run = new Driver( Boards ) )
				foreach ( string Name in new string[] { "IsResponderAnUnpassedHand", "OpenersLengthInRespondersSuit" } )
				{
					GroupBox Group = ( GroupBox ) Run.Get( Name );
					// Each group's title must fit inside its width, each child must lie within the
					// client area, and no two children may overlap; a control compared with itself
					// takes the containment branch.
					Assert.Less( TextRenderer.MeasureText( Group.Text, Group.Font ).Width, Group.Width, Group.Text );
					foreach ( Control One in Group.Controls )
						foreach ( Control Two in Group.Controls )
							Assert.IsTrue( One == Two ? Group.ClientRectangle.Contains( One.Bounds ) : !One.Bounds.IntersectsWith( Two.Bounds ), One.Text );
				}
		}

		[Test]
		public void ShortSuitOvercallsAsFirstBid()
		{
			Assert.AreEqual( "6 12", Driver.Keeps( Boards, "Bidding/Short Suit Overcalls as First Bid" ) );
		}

		[Test]
		public void DidNotOvercallA4CardSuitWhenPartnerHadSupport()
		{
			Assert.AreEqual( "0", Driver.Keeps( Boards, "Bidding/Did not overcall 4-card suit when partner had support (suit had to be bid at 2 or 3 level)" ) );
		}

		[Test]
		public void DoubledThenFirstToBidA4CardSuit()
		{
			Assert.AreEqual( "12", Driver.Keeps( Boards, "Bidding/Doubled Then First To Bid a 4-Card Suit at 2+ Level" ) );
		}

		[Test]
		public void EachSuspectBidRuleWithJumpsSplintersPassedHandsAndOpponentsBids()
		{
			Assert.AreEqual( "0", Driver.Keeps( Boards, "Bidding/Suspect Bids", "Opener at 1-level passed a non-jump suit response by an unpassed partner" ) );
			// Board 3's responder holds T5432.J32.Q32.32, a jack and a queen for 3 HCP and no ace,
			// yet bid 1S.
			Assert.AreEqual( "3", Driver.Keeps( Boards, "Bidding/Suspect Bids", "Responder made a 1-level bid with less than 6 HCP and no Ace" ) );
			Assert.AreEqual( "4 5", Driver.Keeps( Boards, "Bidding/Suspect Bids", "Opener raised a 1-level major suit response with 3 or less cards (with passing opponents)" ) );
			Assert.AreEqual( "5", Driver.Keeps( Boards, "Bidding/Suspect Bids", "Same as above, limiting opening bid to a minor suit" ) );
			Assert.AreEqual( "7 9 10", Driver.Keeps( Boards, "Bidding/Suspect Bids", "Responder can be a passed or unpassed hand" ) );
			Assert.AreEqual( "7", Driver.Keeps( Boards, "Bidding/Suspect Bids", "Responder must be an unpassed hand" ) );
			Assert.AreEqual( "7 10", Driver.Keeps( Boards, "Bidding/Suspect Bids", "Same as above, but pass after a passed hand is OK" ) );
		}
	}
}
