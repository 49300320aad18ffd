/*
 * Checks contract-level deletion rules against ten boards whose declarer and dummy hands are
 * mostly full, using Driver.Keeps to list the Board values each rule keeps.
 */
using System;
using NUnit.Framework;

namespace HandSelection.Tests
{
	[TestFixture]
	public class ContractTests
	{
		const string Boards = "Board,Con,Bidding,OB,Opener,Dec Hand,Dummy Hand\n" +
			"0,4S,1S-P-4S-P-P-P,1S,AKQ2.K32.Q32.432,AKQ2.K32.Q32.432,J32.AQ2.K432.J32\n" +
			"1,3H,1H-P-3H-P-P-P,1H,AK.K5432.Q32.432,AKQ2.K32.Q32.432,J32.AQ2.K432.J32\n" +
			"2,3N,1N-P-3N-P-P-P,1N,,AKQ2.K32.Q32.432,J32.AQ2.K432.J32\n" +
			"3,2S,1S-P-2S-P-P-P,1S,AKQ32.K3.Q32.432,AKQ2.K32.Q32.432,T32.AQ2.K432.J32\n" +
			"4,6C,1C-P-4N-P-5H-P-6C-P-P-P,,,A2.K32.Q3.AKQ432,K543.A54.A54.J5\n" +
			"5,6D,1D-P-5D-P-6D-P-P-P,,,,\n" +
			"6,5D,1D-4S-5D-P-P-P,,,AK32.K3.Q32.A432,Q54.Q54.KJ54.K5\n" +
			"7,5C,1C-3S-5C-P-P-P,,,AK32.K32.2.AQ432,QJ54.Q54.Q54.K5\n" +
			"8,6S,1S-P-4S-5C-6S-P-P-P,,,,\n" +
			"9,4H,1H-P-4H-P-P-P,,,AKQ2.AKQ2.A2.K32,J32.T32.K432.J32\n";

		[Test]
		public void CombinedTrumpSuitLessThan7Cards()
		{
			Assert.AreEqual( "1", Driver.Keeps( Boards, "Bidding/Combined Trump Suit Less Than 7 Cards" ) );
		}

		[Test]
		public void FourCardMajorSuitOpening()
		{
			Assert.AreEqual( "0", Driver.Keeps( Boards, "Bidding/Four Card Major Suit Opening" ) );
		}

		[Test]
		public void NoGameWith25HCPCounts3NAnd4SAsGame()
		{
			// Board 1 holds 14 + 11 = 25 HCP yet stopped in 3H; board 3's 24 falls short, and
			// boards 0 and 2 reached 4S and 3N.
			Assert.AreEqual( "1", Driver.Keeps( Boards, "Bidding/Underbids/No Game Bid with 25+ HCP" ) );
		}

		[Test]
		public void NoSlamUsesTheCountInTheBoxAndRefusesAWord()
		{
			Assert.AreEqual( "", Driver.Keeps( Boards, "Bidding/Underbids/No Slam Bid with 32+ HCP" ) );
			// The "32=30" choice lowers the count: board 9's hands hold 25 + 5 = 30 HCP and
			// stopped in 4H, so it is kept only then.
			Assert.AreEqual( "9", Driver.Keeps( Boards, "Bidding/Underbids/No Slam Bid with 32+ HCP", "32=30" ) );
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Bidding/Underbids/No Slam Bid with 32+ HCP", "32=many" );
				Assert.AreEqual( "\"many\" is not a whole number: nothing was deleted.", Run.LastMessage );
				Assert.AreEqual( 10, Run.Grid.Rows.Count );
			}
		}

		[Test]
		public void MinorContractWithEqualOrLongerMajor()
		{
			// Board 6 has seven spades beside seven diamonds and board 7 eight spades beside seven
			// clubs; only board 7's major is longer.
			Assert.AreEqual( "6 7", Driver.Keeps( Boards, "Bidding/Minor Contract With Equal Or Longer Major" ) );
			Assert.AreEqual( "7", Driver.Keeps( Boards, "Bidding/Minor Contract With Equal Or Longer Major", "Major's Length is Longer" ) );
		}

		[Test]
		public void SlamWith4NTOr5LevelBidByTheDeclaringSide()
		{
			Assert.AreEqual( "4 5", Driver.Keeps( Boards, "Bidding/Slam with 4NT or 5-level bid" ) );
		}

		[Test]
		public void FiveLevelContractsNotForced()
		{
			// Board 6 bid 5D over an opponent's 4S, which leaves it out, while board 7's 5C
			// followed only 3S.
			Assert.AreEqual( "7", Driver.Keeps( Boards, "Bidding/Five Level Contracts, Not Forced" ) );
		}
	}
}
