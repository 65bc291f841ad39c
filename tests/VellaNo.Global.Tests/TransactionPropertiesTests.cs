/*
 * Tests TransactionProperties in three areas: its change notice, its copying of values by property
 * name, and the SQL restriction text that its two generators build. Each nonzero context id adds a
 * pair of subqueries against RestrictionMaster, one for each direction. A session user adds
 * clauses whose shape follows the static allow and unselected settings. The three-argument
 * overload returns bare lookup subqueries joined by a bar. Every test sets the static session
 * first through the helper, because the generators read it.
 */
using System;
using System.Linq;
using Xunit;

namespace VellaNo.Global.Tests
{
    public class TransactionPropertiesTests
    {
        /// <summary>
        /// AnyForm takes the plain path in every test here. ItemGroupForm and ItemForm are the
        /// values that turn on the layered and group-grant output.
        /// </summary>
        private const short AnyForm = 3;
        private const short ItemGroupForm = 11;
        private const short ItemForm = 12;

        /// <summary>
        /// Writes all three static session values, so that settings from an earlier case never
        /// carry over. A user id of 0 adds no user clauses.
        /// </summary>
        private static void Session(decimal userMasterId, bool allowed = false, bool unselectedRestricted = false)
        {
            SessionInformation.UserMasterId = userMasterId;
            SessionInformation.ConsiderRestrictionDataAsAllowed = allowed;
            SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted = unselectedRestricted;
        }

        [Fact]
        public void APartyChangeIsAnnouncedOnceAndCopiesTakeMatchingProperties()
        {
            var properties = new TransactionProperties();
            int notices = 0;
            decimal seen = 0;
            // The handler reads the property inside the event, so the new value must already be
            // stored when the event is raised.
            properties.TransactionTypeSet += () => { notices++; seen = properties.PartyAccountMasterId; };

            // Of these three assignments, the test expects a notice only for the change to 17.
            // Assigning 0 to a fresh instance, or 17 again, leaves the value unchanged and raises
            // nothing.
            properties.PartyAccountMasterId = 0;
            properties.PartyAccountMasterId = 17;
            properties.PartyAccountMasterId = 17;
            Assert.Equal(1, notices);
            Assert.Equal(17, seen);

            // The lookup ignores case: "referenceno" finds ReferenceNo.
            Assert.True(properties.Contains("referenceno"));
            Assert.False(properties.Contains("NoSuchProperty"));

            // Values are copied from an anonymous object's properties, with names matched
            // regardless of case. The name the class lacks is skipped without error.
            properties.Set(new { companymasterid = 5m, ReferenceNo = "R-1", NoSuchProperty = 1 });
            Assert.Equal(5, properties.CompanyMasterId);
            Assert.Equal("R-1", properties.ReferenceNo);

            var copy = new TransactionProperties();
            // A whole TransactionProperties can be the source, and its party id and reference are
            // copied along with the rest.
            copy.Set(properties);
            Assert.Equal(17, copy.PartyAccountMasterId);
            Assert.Equal("R-1", copy.ReferenceNo);

            // A matching name with a value of the wrong type is not skipped; it throws an
            // exception derived from ArgumentException.
            Assert.ThrowsAny<ArgumentException>(() => properties.Set(new { CompanyMasterId = "five" }));
        }

        [Fact]
        public void WithNoUserAndNoScopeThereIsNoRestriction()
        {
            // With user 0 and no context ids, every overload returns an empty string.
            Session(0);
            var properties = new TransactionProperties();
            Assert.Equal(string.Empty, properties.GenerateRestrictString("AccountMasterId", AnyForm, false, false));
            Assert.Equal(string.Empty, properties.GenerateRestrictStringForItem("ItemMasterId", ItemForm, false, false));
            Assert.Equal(string.Empty, properties.GenerateRestrictString("AccountMasterId", AnyForm, false));

            // A company id alone still gives nothing when the column name is empty or null.
            properties.CompanyMasterId = 5;
            Assert.Equal(string.Empty, properties.GenerateRestrictString(string.Empty, AnyForm, false, false));
            Assert.Equal(string.Empty, properties.GenerateRestrictStringForItem(null, AnyForm, false, false));
        }

        [Fact]
        public void ACompanyRestrictsInBothDirections()
        {
            Session(0);
            var properties = new TransactionProperties { CompanyMasterId = 5 };

            // Company 5 on form 3 gives two clauses joined with And. The first excludes objects
            // that the company restricts (MasterId = 5, RestrictFormId 22). The second excludes
            // masters that restrict the company (RestrictedObjectId = 5, FormId In(22)).
            Assert.Equal(" AccountMasterId Not In (Select RestrictedObjectId From RestrictionMaster Where MasterId = 5 And RestrictFormId = 22 And FormId = 3) "
                       + " And AccountMasterId Not In (Select MasterId From RestrictionMaster Where RestrictedObjectId = 5 And FormId In(22) And RestrictFormId = 3) ",
                         properties.GenerateRestrictString("AccountMasterId", AnyForm, false, false));

            // A party lookup takes all six account forms; a godown lookup qualifies the column.
            string party = properties.GenerateRestrictString("AccountMasterId", AnyForm, true, true);
            Assert.StartsWith(" GM.AccountMasterId Not In (", party);
            Assert.Contains("FormId In (1, 2, 3, 4, 5, 6))", party);

            // Form 7 prefixes the column with BM. even though neither flag is set.
            Assert.Contains("BM.BookMasterId Not In", properties.GenerateRestrictString("BookMasterId", 7, false, false));
        }

        [Fact]
        public void AnItemAndABookRestrictInBothDirections()
        {
            Session(0);
            var properties = new TransactionProperties { CompanyMasterId = 1, ItemMasterId = 5, BookMasterId = 6 };
            // Both generators must produce the same four clauses: item 5 with form 12 and book 6
            // with form 7, each in both directions. The company's clauses are also present but are
            // not checked here.
            foreach (string restriction in new[] { properties.GenerateRestrictString("X", AnyForm, false, false), properties.GenerateRestrictStringForItem("X", AnyForm, false, false) })
            {
                Assert.Contains("X Not In (Select RestrictedObjectId From RestrictionMaster Where MasterId = 5 And RestrictFormId = 12 And FormId = 3) ", restriction);
                Assert.Contains("X Not In (Select MasterId From RestrictionMaster Where RestrictedObjectId = 5 And FormId In(12) And RestrictFormId = 3) ", restriction);
                Assert.Contains("X Not In (Select RestrictedObjectId From RestrictionMaster Where MasterId = 6 And RestrictFormId = 7 And FormId = 3) ", restriction);
                Assert.Contains("X Not In (Select MasterId From RestrictionMaster Where RestrictedObjectId = 6 And FormId In(7) And RestrictFormId = 3) ", restriction);
            }
            // The third argument widens FormId = 3 to the six account forms, as in the party case.
            Assert.Contains("MasterId = 5 And RestrictFormId = 12 And FormId In (1, 2, 3, 4, 5, 6)) ", properties.GenerateRestrictStringForItem("X", AnyForm, true, false));
        }

        [Fact]
        public void TheUserClausesFollowTheAllowAndUnselectedSettings()
        {
            var properties = new TransactionProperties();

            Session(7);
            // User 7 with default flags gives both directions on form 26, joined by AND inside one
            // outer pair of parentheses.
            Assert.Equal(" ( X Not In(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = 26 And MasterId = 7 And FormId = 3)"
                       + " AND X Not In(Select masterid From RestrictionMaster Where FormId = 26 And RestrictedObjectId= 7 And RestrictFormId = 3) ) ",
                         properties.GenerateRestrictString("X", AnyForm, false, false, 1, 1));

            // When unselected data counts as restricted, the user clauses switch to IN and are
            // joined by OR, so only listed objects pass.
            Session(7, unselectedRestricted: true);
            string onlyListed = properties.GenerateRestrictString("X", AnyForm, false, false);
            Assert.Contains("X IN(Select RestrictedObjectId", onlyListed);
            Assert.Contains(") OR X IN(Select masterid", onlyListed);

            // Item groups are checked over three layers: joined with AND to deny, OR to allow.
            Session(7);
            // For the item-group form, the given column is replaced by three layer columns that
            // are joined by AND. The name that was passed in must not appear.
            string denied = properties.GenerateRestrictString("IGM.ItemGroupMasterId", ItemGroupForm, false, false, 1, 1);
            Assert.Contains(")  AND  ( IGM.Layer2ItemGroupMasterId Not In", denied);
            Assert.Contains("IGM.Layer3ItemGroupMasterId", denied);
            Assert.DoesNotContain("IGM.ItemGroupMasterId", denied);

            Session(7, allowed: true);
            // When allowed is set, each layer becomes an In test and the layers are joined by OR,
            // whatever column was passed.
            string allowed = properties.GenerateRestrictString("ItemMasterId", ItemGroupForm, false, false, 1, 1);
            Assert.StartsWith("( (( IGM.Layer1ItemGroupMasterId In(", allowed);
            Assert.Contains(" OR  (( IGM.Layer3ItemGroupMasterId In(", allowed);
        }

        [Fact]
        public void AllContextIdsTogetherMakeOneSubqueryEachWay()
        {
            Session(0);
            var properties = new TransactionProperties { CompanyMasterId = 1, BranchGodownMasterId = 2, DivisionMasterId = 3, CategoryMasterId = 4 };
            // With company, branch, division and category all set, their conditions are ORed
            // inside a single subquery for each direction. That gives exactly two Not In, and the
            // inner clause closes with RestrictFormId = 12.
            string together = properties.GenerateRestrictStringForItem("X", ItemForm, false, false);
            Assert.Equal(2, together.Split(new[] { "Not In" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("(( MasterId = 1 AND RestrictFormId = 22 )OR ( MasterId = 2 AND RestrictFormId = 14 )", together);
            Assert.EndsWith(")) AND RestrictFormId = 12)", together);

            // Clearing only the branch id splits the rest into separate pairs: three ids times two
            // directions gives six Not In, and branch id 2 no longer appears.
            properties.BranchGodownMasterId = 0;
            string apart = properties.GenerateRestrictStringForItem("X", ItemForm, false, false);
            Assert.Equal(6, apart.Split(new[] { "Not In" }, StringSplitOptions.None).Length - 1);
            Assert.DoesNotContain("MasterId = 2", apart);
        }

        [Fact]
        public void TheUserLookupListsBothDirectionsSeparatedByABar()
        {
            var properties = new TransactionProperties();
            Session(7);
            // The lookup overload returns the two user subqueries without any column, separated by
            // " | " so that callers can split them.
            Assert.Equal("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = 26 And MasterId = 7 And FormId = 3) "
                       + " | (Select masterid From RestrictionMaster Where FormId = 26 And RestrictedObjectId= 7 And RestrictFormId = 3)",
                         properties.GenerateRestrictString("X", AnyForm, false));

            // Allowing an item also reads the grants of its group first.
            Session(7, allowed: true);
            // An allowed item lookup yields four bar-separated parts: the group grants on form 11
            // come first, then the item grants on form 12.
            string[] item = properties.GenerateRestrictString("X", ItemForm, false).Split('|');
            Assert.Equal(4, item.Length);
            Assert.Contains("FormId = 11)", item[0]);
            Assert.Contains("FormId = 12)", item[2]);

            // A user id of -1 gives an empty lookup even with the party flag set.
            Session(-1);
            Assert.Equal(string.Empty, properties.GenerateRestrictString("X", AnyForm, true));
        }

        [Fact]
        public void EveryRestrictionKeepsItsParenthesesBalanced()
        {
            // Every context id is nonzero, so every branch that appends a clause takes part.
            var full = new TransactionProperties
            {
                CompanyMasterId = 1, BranchGodownMasterId = 2, DivisionMasterId = 3, CategoryMasterId = 4, PartyAccountMasterId = 5,
                ItemMasterId = 6, BookMasterId = 8, CostGroupMasterId = 9, SourceFormId = 10
            };
            // The loops cover 2 × 2 × 6 × 2 × 2 = 96 cases, with three strings each, for 288
            // checks.
            foreach (bool allowed in new[] { false, true })
                foreach (bool unselected in new[] { false, true })
                    foreach (short form in new short[] { AnyForm, ItemForm, ItemGroupForm, 9, 7, 24 })
                        foreach (bool party in new[] { false, true })
                            foreach (int count in new[] { 0, 1 })
                            {
                                Session(7, allowed, unselected);
                                foreach (string restriction in new[]
                                {
                                    full.GenerateRestrictString("X", form, party, false, count, count, count, count),
                                    full.GenerateRestrictStringForItem("X", form, party, false, count, 1 - count, count, 1 - count),
                                    full.GenerateRestrictString("X", form, party)
                                })
                                {
                                    // The depth must never drop below zero and must end at zero,
                                    // which catches any stray or missing parenthesis. The trimmed
                                    // text must also not be empty.
                                    int depth = 0;
                                    foreach (char c in restriction)
                                    {
                                        depth += c == '(' ? 1 : c == ')' ? -1 : 0;
                                        Assert.True(depth >= 0, restriction);
                                    }
                                    Assert.True(depth == 0, restriction);
                                    Assert.NotEqual(string.Empty, restriction.Trim());
                                }
                            }
        }
    }
}
