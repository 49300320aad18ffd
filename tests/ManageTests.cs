/*
 * Checks the Manage commands on six bidding records, two of them with full Opener and Responder
 * hands. A setting such as "1/+2=Smith" types Smith into the control two places after the control
 * whose text is "1", so the numbered labels address rows of criteria in the dialog. Each command
 * deletes rows or columns, so the file is loaded again between clicks.
 */
using System;
using NUnit.Framework;

namespace HandSelection.Tests
{
	[TestFixture]
	public class ManageTests
	{
		const string Boards = "N,Bidding,Con,Opener,Responder,OB Name,Dec name,Explanations,Vul\n" +
			"Smith,1D-P-1S-P-1N-P-2D-P-P-P,2D,AQ3.K.QJ852.K876,KJ9876.Q3.T9.A32,Ann,Ann,,None\n" +
			"Adams,1C-P-1H-P-1N-P-3H-P-4H-P-P-P,4H,AQ3.K2.QJ85.T876,K3.AJ987.T92.A32,Bob,Cat,,Both\n" +
			"Smith,1S-P-4S-P-P-P,4S,,,Dan,Dan,,None\n" +
			"Adams,1D-P-6D-P-P-P,6D,,,Eve,Eve,,None\n" +
			"Clark,1N-P-7N-P-P-P,7N,,,Ann,Ann,note,None\n" +
			"Smith,1C-P-P-2C-P-P-P,2C,,,Bob,Bob,,None\n";

		[Test]
		public void DeleteRowsDeletesTheRowsMatchingEveryCriterionOrKeepsThemUnderInverseLogic()
		{
			// Criterion 1 asks for N equal to Smith or Clark and criterion 2 for Vul equal to
			// None. Rows 1, 3, 5 and 6 match both, so they go, and the two Adams rows are left.
			string[] Criteria = { "1/+1=N", "1/+2=Smith", "1/+4=Clark", "2/+1=Vul", "2/+2=None" };

			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Delete Rows", Criteria );
				Assert.AreEqual( "4 rows were deleted; 2 rows remain.", Run.LastMessage );
				Assert.AreEqual( "1C-P-1H-P-1N-P-3H-P-4H-P-P-P 1D-P-6D-P-P-P", Run.Column( "Bidding" ) );
				Run.Load( "boards.csv", Boards );
				Run.Click( "Manage/Use inverse logic for searches (keep records that would otherwise be deleted)" );
				// With no settings the dialog is expected to hold the last criteria; under inverse
				// logic it keeps exactly the four rows that were deleted before.
				Run.Click( "Manage/Delete Rows" );
				Assert.AreEqual( "Smith Smith Clark Smith", Run.Column( "N" ) );
			}
		}

		[Test]
		public void DeleteColumnsOffersTheSameColumnsNextTime()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Delete Columns", "Vul", "Explanations" );
				// The two checked columns go, leaving 7 of 9.
				Assert.AreEqual( 7, Run.Grid.Columns.Count );
				Run.Load( "boards.csv", Boards );
				// A second click with no settings is expected to delete the same two columns
				// again.
				Run.Click( "Manage/Delete Columns" );
				Assert.IsFalse( Run.Grid.Columns.Contains( "Vul" ) || Run.Grid.Columns.Contains( "Explanations" ) );
				Assert.AreEqual( 7, Run.Grid.Columns.Count );
			}
		}

		[Test]
		public void FilterByHCPKeepsTheRowsWithinTheBounds()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Create Column/Create High Card Point Count Column" );
				// Opener HCP counts A 4, K 3, Q 2 and J 1: row 1, AQ3.K.QJ852.K876, gives 15 and
				// row 2, AQ3.K2.QJ85.T876, gives 12. A minimum of 14 therefore keeps only row 1.
				Run.Click( "Manage/Filter By HCP", "Openers Point Count/Use as Criterium", "Openers Point Count/Column Name/+3=Opener HCP",
				           "Openers Point Count/Min Value/+3=14" );
				Assert.AreEqual( "1D-P-1S-P-1N-P-2D-P-P-P", Run.Column( "Bidding" ) );
			}
		}

		[Test]
		public void RemoveSuperfluousRowsDeletesEachCaseAndNoOthers()
		{
			// Each case is the list of settings for one pass, with "+1" reaching the field after a
			// label. The last case narrows the 4S cut to boards where Ann is first.
			string[][] Cases = {
				new string[] { "Opener rebids 1NT with singleton and partner does not rebid 6+ card suit" },
				new string[] { "Opener rebids a normal 1NT and partner jumps in 5-card major" },
				new string[] { "All contracts at or above:", "All contracts at or above:/+1=4S" },
				new string[] { "All Minor Slams" },
				new string[] { "All NT Slams" },
				new string[] { "All NT Slams", "Explanatory column non-blank" },
				new string[] { "All contracts at or above:", "All contracts at or above:/+1=4S", "Name of First Possible Played(optional)/+1=Ann" } };
			// The contract each case must remove. 2C, from the 1C-P-P-2C board, is in no case and
			// must survive.
			string[] Left = {
				"2D", "4H", "4S", "6D", "7N", "7N", "7N"
			};
			int Case;

			using ( Driver Run = new Driver( Boards ) )
			{
				for ( Case = 0; Case < Cases.Length; Case++ )
				{
					Run.Load( "boards.csv", Boards );
					Run.Click( "Manage/Remove Superfluous Rows", Cases[ Case ] );
					StringAssert.DoesNotContain( Left[ Case ], Run.Column( "Con" ), "case " + Case );
				}
				// After the last case only 7N, whose OB Name is Ann, is gone; 4S and 6D, played by
				// others, remain.
				Assert.AreEqual( "2D 4H 4S 6D 2C", Run.Column( "Con" ) );
				Run.Load( "boards.csv", Boards );
				Run.Click( "Manage/Remove Superfluous Rows", "All contracts at or above:/+1=4S", "Name of First Possible Played(optional)/+1=" );
				// Emptying the name widens the cut to every board at 4S or above, so 4S, 6D and 7N
				// go.
				Assert.AreEqual( "2D 4H 2C", Run.Column( "Con" ) );
				Run.Load( "boards.csv", Boards );
				Run.Click( "Manage/Remove Superfluous Rows", "All Minor Slams", "!Explanatory column non-blank" );
				// Minor slams with the explanatory box unchecked delete just 6D.
				Assert.AreEqual( "2D 4H 4S 7N 2C", Run.Column( "Con" ) );
			}
		}

		[Test]
		public void NothingChosenIsSaidAndChangesNothing()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Delete Rows" );
				Assert.AreEqual( "No column was chosen: nothing was deleted.", Run.LastMessage );
				Run.Click( "Manage/Delete Columns" );
				Assert.AreEqual( "No column was checked: nothing was deleted.", Run.LastMessage );
				Run.Click( "Manage/Filter By HCP" );
				StringAssert.StartsWith( "No point count was used", Run.LastMessage );
				Run.Click( "Manage/Remove Superfluous Rows" );
				Assert.AreEqual( "No case was chosen: nothing was deleted.", Run.LastMessage );
				// Criteria are typed but the dialog is cancelled, so all 6 rows and 9 columns must
				// remain.
				Run.Click( "Manage/Delete Rows", "1/+1=N", "1/+2=Smith", "Cancel" );
				Assert.AreEqual( 6, Run.Grid.Rows.Count );
				Assert.AreEqual( 9, Run.Grid.Columns.Count );
			}
		}
	}
}
