/*
 * Checks the lead-analysis dialogs on eight boards, reading back columns of the rows each choice
 * keeps. Choices are passed as box or button texts, and a leading "!" is used for the opposite
 * state of the named box. Because a click deletes rows, the tests call Load to restore the full
 * data before every further click.
 */
using System;
using NUnit.Framework;

namespace HandSelection.Tests
{
	[TestFixture]
	public class ContraindicatedTests
	{
		const string Boards = "Con,Bidding,OL,Leader Hand,Third Hand,Dec Hand\n" +
			"4H,1S-P-2H-P-4H-P-P-P,SK,KQ2.J.T98763.A52,T98.K54.AJ2.Q873,\n" +
			"2S,1C-1H-1S-P-2S-P-P-P,H4,Q.J4.KT832.97543,K2.AKQ85.QJ4.T65,\n" +
			"3D,1D-1S-P-2S-3D-P-P-P,SA,AKJ52.83.94.K762,Q4.K952.J5.AQ843,\n" +
			"2H,1C-2C-P-2H-P-P-P,S5,AQ52.K87.AKJ52.4,T84.QJ3.T9.AKQJ87,\n" +
			"3N,1N-P-3N-P-P-P,D3,K2.QT3.QJ763.A95,AT93.J9876..Q42,K.AK54.AK982.KJ3\n" +
			"3N,1D-1S-2N-P-3N-P-P-P,H7,Q82.J97.T52.J765,KJT953.84.63.A32,A.KQ5.KJ87.QT984\n" +
			"2S,1S-P-2S-P-P-P,D7,AJ5.KQ98.7.QT843,42.A765.AK96.J97,\n" +
			"3N,1C-P-1D-P-1H-P-1S-P-3N-P-P-P,S6,Q86.JT3.Q62.T954,KJ9.87.T983.J87,\n";

		[Test]
		public void OpeningLeaderHasANonTrumpSingleton()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Leads/Singleton Scenarios/Opening Leader Has a Non-Trump Singleton", "Singleton Was Led/Yes" );
				Assert.AreEqual( "D7", Run.Column( "OL" ) );
				Run.Load( "boards.csv", Boards );
				// Board 4's leader has a singleton club and partner holds the club ace, but S5 was
				// led; boards 0 and 1 are out because their singletons are in trumps.
				Run.Click( "Leads/Singleton Scenarios/Opening Leader Has a Non-Trump Singleton", "Singleton Was Led/No", "Partner Has Ace/Yes" );
				Assert.AreEqual( "S5", Run.Column( "OL" ) );
			}
		}

		[Test]
		public void NTDeclarerHasSingletonOrVoid()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Leads/Singleton Scenarios/NT Declarer has Singleton or Void", "Declarer's Singleton is not an Ace" );
				Assert.AreEqual( "D3", Run.Column( "OL" ) );
				Run.Load( "boards.csv", Boards );
				// Board 5's declarer has the singleton spade ace, and spades were bid 1S by the
				// opponents, so only that board stays.
				Run.Click( "Leads/Singleton Scenarios/NT Declarer has Singleton or Void", "!Declarer's Singleton is not an Ace",
				           "Declarer's Singleton is in a Suit Bid By Opponents" );
				Assert.AreEqual( "H7", Run.Column( "OL" ) );
			}
		}

		[Test]
		public void EachSuitLedButtonKeepsItsBoardsWithItsReason()
		{
			// Each row gives a button, the OL values kept and their reasons, all with the reasons
			// column and Michaels inference turned on.
			string[,] Cases = {
				{ "Bid by opponents", "SK", "BidByOpp" },
				{ "Bid or implied by opponents", "SK S5", "BidByOpp ImpliedByOpp" },
				{ "Not bid by partner", "H7", "NotBidByPart" },
				{ "Not bid or implied by partner", "H7", "NotBidOrImplied" },
				{ "Bid by partner, not raised", "H4 SA", "PartnerBidNotRaised PartnerBidNotRaised" },
				{ "Bid or implied by Partner", "H4 SA", "PartnerBidOrImplied PartnerBidOrImplied" },
				{ "Not bid and raised by leader's side", "", "" },
				{ "Bid and raised by leader's side", "SA", "BidAndRaised" },
				{ "Isolate Michaels Bids", "S5", "Undetermined" },
				{ "Consider Any Lead", "SK H4 SA S5 D3 H7 D7 S6", "Undetermined Undetermined Undetermined Undetermined Undetermined Undetermined Undetermined Undetermined" } };
			int Case;

			using ( Driver Run = new Driver( Boards ) )
			{
				for ( Case = 0; Case < Cases.GetLength( 0 ); Case++ )
				{
					Run.Load( "boards.csv", Boards );
					Run.Click( "Leads/Other Leads/Contraindicated Leads", Cases[ Case, 0 ], "Create Reasons Column", "Enable Michaels as implied suit" );
					Assert.AreEqual( Cases[ Case, 1 ], Run.Column( "OL" ), Cases[ Case, 0 ] );
					Assert.AreEqual( Cases[ Case, 2 ], Run.Column( "Reason" ), Cases[ Case, 0 ] );
				}
			}
		}

		[Test]
		public void MichaelsAndTheFourthSuitFollowTheirBoxesAndIgnoredBoardsAreSetAside()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Leads/Other Leads/Contraindicated Leads", "Bid or implied by opponents" );
				Assert.AreEqual( "SK", Run.Column( "OL" ) );
				Run.Load( "boards.csv", Boards );
				Run.Click( "Leads/Other Leads/Contraindicated Leads", "Bid by opponents", "!4th Suit Bid By Same Side is Artificial" );
				// With the fourth-suit box cleared, board 7's 1S counts as a real bid, so its
				// spade lead joins SK.
				Assert.AreEqual( "SK S6", Run.Column( "OL" ) );
				Run.Load( "boards.csv", Boards );
				Run.Click( "Leads/Other Leads/Contraindicated Leads", "Consider Any Lead", "Ignore when opening bid was NT", "Ignore NT Contracts",
				           "Ignore if lead is a singleton", "Ignore top card lead from AK or KQ" );
				// The filters drop board 4 for its 1N opening, 5 and 7 for NT contracts, 6 for its
				// singleton lead, and 0 and 2 for tops from KQ and AK.
				Assert.AreEqual( "H4 S5", Run.Column( "OL" ) );
				foreach ( bool Artificial in new bool[] { true, false } )
					foreach ( string Button in new string[] { "Bid and raised by leader's side", "Not bid and raised by leader's side" } )
					{
						Run.Load( "fourth.csv", "Con,Bidding,OL,Leader Hand,Third Hand\n4S,1C-P-1H-P-1S-P-2D-P-3D-P-3N-4S-P-P-P,DA,K52.A3.A2.AQJ532,Q3.KQJ84.KJ43.K4\n"
						         + "4S,1C-P-1H-P-1S-P-2D-P-3D-P-3N-4S-P-P-P,HA,K52.A3.A2.AQJ532,Q3.KQJ84.KJ43.K4\n" );
						Run.Click( "Leads/Other Leads/Contraindicated Leads", Button, ( Artificial ? "" : "!" ) + "4th Suit Bid By Same Side is Artificial" );
						// The leader's side bid 2D as fourth suit and raised it to 3D; treated as
						// artificial it counts for neither button, otherwise DA is a
						// bid-and-raised suit and HA an unraised one.
						Assert.AreEqual( Artificial ? "" : Button.StartsWith( "Bid" ) ? "DA" : "HA", Run.Column( "OL" ), Button );
					}
			}
		}

		[Test]
		public void EachHitKindKeepsItsLeadAlone()
		{
			string[] Hits = { "Anything to a void", "Ace from Ax[x] to a singleton", "AQ[x] to a singleton", "Ace from AQ[x] to king",
				"Ace from Ax[x] to king", "Kx[x] to ace", "Kx[x] to queen", "Qx[x] to King", "Non-honor to AK[x]", "Non-honor to KQ[x]",
				"Any doubleton or longer to AJx[x]", "Any doubleton or longer to AQx[x]", "Axx[x] to Jxx[x]", "Axx[x] to any doubleton", "QJx to Axxxx" };
			// Each entry is the lead, the leader's spades and partner's spades; the empty third
			// part of the first gives partner a spade void.
			string[] Leads = { "S2 K52 ", "SA A52 7", "S5 AQ5 7", "SA AQ5 K74", "SA A85 K74", "S5 K85 A74", "S5 K85 Q74", "S5 Q85 K74",
				"S5 985 AK4", "S5 985 KQ4", "S5 85 AJ4", "S5 85 AQ4", "S5 A85 JT4", "S5 A85 74", "S5 QJ5 A7432" };
			string Csv = "Board,Con,Bidding,OL,Leader Hand,Third Hand\n";
			int Hit;

			for ( Hit = 0; Hit < Leads.Length; Hit++ )
				Csv += Hit + ",3N,1N-P-3N-P-P-P," + Leads[ Hit ].Split( ' ' )[ 0 ] + "," + Leads[ Hit ].Split( ' ' )[ 1 ] + ".AK2.QJ3.T98,"
					+ Leads[ Hit ].Split( ' ' )[ 2 ] + ".Q.K.J\n";
			using ( Driver Run = new Driver( Csv ) )
			{
				for ( Hit = 0; Hit < Hits.Length; Hit++ )
				{
					Run.Load( "boards.csv", Csv );
					// Only the current hit is checked and the previous one, wrapping from 0 to 14,
					// is cleared, so each pattern should keep just its own board.
					Run.Click( "Leads/Other Leads/Contraindicated Leads", "Consider Any Lead", Hits[ Hit ], "!" + Hits[ ( Hit + Hits.Length - 1 ) % Hits.Length ] );
					Assert.AreEqual( Hit.ToString(), Run.Column( "Board" ), Hits[ Hit ] );
				}
				Run.Load( "boards.csv", Csv );
				Run.Click( "Leads/Other Leads/Contraindicated Leads", "Consider Any Lead", "!QJx to Axxxx", "Quinn's next request" );
				// With the last hit cleared and another box checked, nothing is deleted and all
				// fifteen rows remain.
				Assert.AreEqual( Hits.Length, Run.Grid.Rows.Count );
			}
		}
	}
}
