/*
 * Checks the lead menus that keep boards by the opening leader's holding. Hands are four
 * dot-separated suits in the order S.H.D.C, as the lead H3 from hearts K73 on the first board
 * shows. Each click deletes rows, so the boards are loaded again before the next click.
 */
using System;
using NUnit.Framework;

namespace HandSelection.Tests
{
	[TestFixture]
	public class HonorLeadTests
	{
		/// <summary>
		/// The last board has an empty Third Hand, so the commands must cope with a missing partner
		/// hand.
		/// </summary>
		const string Boards = "Con,OL,Leader Hand,Third Hand\n" +
			"4S,H3,T52.K73.Q984.J62,8.A94.KT52.Q9873\n" +
			"3N,D2,J3.T9.AQ2.T98765,K87.5432.K3.AQJ2\n" +
			"4H,SA,AK5.84.J972.Q863,Q2.T9.KQ53.AJ942\n" +
			"2S,HJ,84.KJT9.A83.7652,93.8.KQJ2.AQT843\n" +
			"4S,C2,Q2.KJ4.T93.J8652,AK3.Q.K8652.KT94\n" +
			"5D,H8,KQ2.8.9743.A9842,AJ5.T52.QJ2.KQJ6\n" +
			"3N,S4,K84.Q73.J52.T962,\n";

		[Test]
		public void UnderleadHonorKeepsTheBoardsOfTheCheckedHoldingsAndHits()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Leads/Leads from Honors/Underlead Honor" );
				// With no settings no holding is picked, and the command warns instead of
				// filtering.
				StringAssert.StartsWith( "Please pick at least one holding", Run.LastMessage );
				// Kx keeps only board 1, whose H3 comes from K73.
				Run.Click( "Leads/Leads from Honors/Underlead Honor", "Kx" );
				Assert.AreEqual( "H3", Run.Column( "OL" ) );
				Run.Load( "boards.csv", Boards );
				Run.Click( "Leads/Leads from Honors/Underlead Honor", "AQ", "Contract/NT" );
				// D2 comes from AQ2 and S4 from K84, both boards in 3N, and board 1 stays as well.
				Assert.AreEqual( "H3 D2 S4", Run.Column( "OL" ) );
				Run.Load( "boards.csv", Boards );
				Run.Click( "Leads/Leads from Honors/Underlead Honor", "Opening lead was a hit/Yes" );
				Assert.AreEqual( "D2", Run.Column( "OL" ) );
				Run.Load( "boards.csv", Boards );
				// Yes keeps D2 alone and No keeps H3 alone; the ! clears the Yes box before No is
				// checked.
				Run.Click( "Leads/Leads from Honors/Underlead Honor", "!Opening lead was a hit/Yes", "Opening lead was a hit/No" );
				Assert.AreEqual( "H3", Run.Column( "OL" ) );
			}
		}

		[Test]
		public void UnderleadHonorTopCardPartnersLengthAndAClickOnTheHonourBox()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				// The @ clicks the box through OnMouseClick instead of setting Checked; Top of
				// Suit then keeps SA, led from AK5.
				Run.Click( "Leads/Leads from Honors/Underlead Honor", "@Top Cards In Leader's Suit", "!Other card in Suit", "Top of Suit" );
				Assert.AreEqual( "SA", Run.Column( "OL" ) );
				Run.Load( "boards.csv", Boards );
				Run.Click( "Leads/Leads from Honors/Underlead Honor", "Singleton", "Other card in Suit" );
				Assert.AreEqual( "HJ", Run.Column( "OL" ) );
				Run.Load( "boards.csv", Boards );
				// The box click alone picks no holding, so the warning is expected again.
				Run.Click( "Leads/Leads from Honors/Underlead Honor", "@Top Cards In Leader's Suit" );
				StringAssert.StartsWith( "Please pick at least one holding", Run.LastMessage );
			}
		}

		[Test]
		public void InteriorSequenceKeepsTheChosenLeadFromTheSequence()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Leads/Leads from Honors/Interior Sequence", "Top Of Sequence" );
				Assert.AreEqual( "HJ", Run.Column( "OL" ) );
			}
		}

		[Test]
		public void InteriorSequenceGapsOfTwoTenHighSequencesAndNoneUnderTouchingHonours()
		{
			// The spade suits are AJT2 (J led), KT98 (T led), AKJT (JT under touching AK) and KJT2
			// (low card led).
			const string Sequences = "Con,OL,Leader Hand\n4S,SJ,AJT2.K2.Q43.876\n4S,ST,KT98.K2.Q43.876\n4S,SJ,AKJT.K2.Q43.876\n4S,S2,KJT2.K2.Q43.876\n";

			using ( Driver Run = new Driver( Sequences ) )
			{
				Run.Click( "Leads/Leads from Honors/Interior Sequence", "2 Cards", "10 or higher" );
				// AJT2 and KT98 qualify, but AKJT does not, because its JT lies under touching
				// honours.
				Assert.AreEqual( "SJ ST", Run.Column( "OL" ) );
				Run.Load( "boards.csv", Sequences );
				Run.Click( "Leads/Leads from Honors/Interior Sequence", "!2 Cards", "J or higher", "2nd In Sequence", "Other Card In Suit" );
				// Other Card In Suit keeps only the low lead S2 from KJT2.
				Assert.AreEqual( "S2", Run.Column( "OL" ) );
			}
		}

		[Test]
		public void TheMoonKeepsTheCheckedKindsOfLead()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Leads/Other Leads/The Moon" );
				StringAssert.StartsWith( "No kind of lead was checked", Run.LastMessage );
				Run.Click( "Leads/Other Leads/The Moon", "Singleton Leads", "Ace or King Leads from AK" );
				// Singleton keeps H8, the single heart of the 5D board, and the AK box keeps SA
				// from AK5.
				Assert.AreEqual( "SA H8", Run.Column( "OL" ) );
			}
		}
	}
}
