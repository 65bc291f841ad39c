/*
 * Builds a SQL predicate fragment that tests the column text in uniqueMasterId against rows of a
 * RestrictionMaster table, for every active scope and for the session user. GenerateRestrictString
 * reads the instance's scope ids (company, branch, division, category, party, item, book, cost
 * group), SourceFormId and SessionInformation settings. It appends one clause group per nonzero
 * scope in a fixed order, joined by And, with the user group in the middle. It may then copy the
 * whole text once per hierarchy layer for item-group, account-group or cost-group columns. The
 * result is a bare boolean expression, or an empty string for null or empty column text.
 */
using System;
using System.Text;

namespace VellaNo.Global
{
    public partial class TransactionProperties
    {

        #region Method

        /// <summary>
        /// Writes its text in four phases: first the company, branch, division, category and party
        /// scope blocks, then the user block when SessionInformation.UserMasterId is positive, then
        /// the item, book, cost group and SourceFormId blocks, and last the layer rewrites.
        /// isGodownRestriction and a BookMaster formId only change the column text.
        /// isPartyRestriction swaps each single formId test for the six account-master form ids.
        /// count1 to count4 are only compared with zero, and they pick which user subquery variant
        /// is written. The result is empty when no block produced text.
        /// </summary>
        public string GenerateRestrictString(string uniqueMasterId, short formId, bool isPartyRestriction, bool isGodownRestriction, decimal count1 = 0, decimal count2 = 0, decimal count3 = 0, decimal count4 = 0)
        {
            // Exceptions are rethrown with a bare throw, which keeps the original stack trace, so
            // a caller never receives a half-built string.
            try
            {
                // Null and empty column text both skip the whole body and reach the string.Empty
                // return, so every block below can rely on a non-empty column text to compare.
                if (!string.IsNullOrEmpty(uniqueMasterId))
                {
                    // The godown prefix goes on first and the book prefix second, so with both
                    // conditions true a column text of T.Id becomes GM.T.Id and then BM.GM.T.Id.
                    // Every clause and layer rewrite after this point uses the prefixed value, not
                    // the argument as passed.
                    if (isGodownRestriction == true)
                    {
                        uniqueMasterId = "GM." + uniqueMasterId;
                    }

                    // Only the BookMaster form gets the BM. prefix. formId is a short, so here it
                    // is compared with the enum value converted to int.
                    if (formId == Convert.ToInt32(GlobalRepository.FormId.BookMaster))
                    {
                        uniqueMasterId = "BM." + uniqueMasterId;
                    }

                    // The builder starts empty, and its Length is the only record of whether an
                    // earlier clause exists. Each later scope block and the user block write a
                    // leading And only when Length is above zero, so the result never starts with
                    // a joiner. The layer rewrites at the end also require a non-empty builder.
                    var queryString = new StringBuilder();
                    // The company block is the first writer, so it needs no joiner. It emits two
                    // Not In tests that read RestrictionMaster in both orientations. Example with
                    // column text T.Id, company id 7, formId f and no party flag: T.Id Not In
                    // (Select RestrictedObjectId ... Where MasterId = 7 And RestrictFormId =
                    // CompanyMaster And FormId = f) And T.Id Not In (Select MasterId ... Where
                    // RestrictedObjectId = 7 And FormId In(CompanyMaster) And RestrictFormId = f).
                    if (_companyMasterId != 0)
                    {
                        queryString.Append(" " + uniqueMasterId);
                        queryString.Append(" Not In ");
                        // The first subquery treats the company as the MasterId and collects the
                        // restricted ids. Because RestrictFormId must equal CompanyMaster, rows
                        // stored under another scope form are not picked up, even when they carry
                        // the same numeric MasterId.
                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                        queryString.Append(_companyMasterId);
                        queryString.Append(" And RestrictFormId = ");
                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.CompanyMaster));
                        // For party lists the single FormId test becomes an In over six
                        // account-master form ids, so a restriction saved against any account kind
                        // applies. This string ends with two closing parentheses, one for the In
                        // list and one for the subquery. The else branch closes only the subquery.
                        // Either way the subquery is complete before the second test starts.
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ")) ");
                        }
                        else
                        {
                            // Without the party flag the first subquery matches only rows whose
                            // FormId equals the form being filtered. For example, a formId of 12
                            // writes And FormId = 12 and closes the subquery.
                            queryString.Append(" And FormId = " + formId.ToString()
                                + ") ");
                        }
                        // The second test reverses the roles. The company appears as
                        // RestrictedObjectId and the ids returned are MasterId values, so a
                        // restriction row stored in the opposite orientation still excludes the
                        // id. The two tests are joined with And, so an id is kept only if neither
                        // orientation names it.
                        queryString.Append(" And " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                        queryString.Append(_companyMasterId);
                        // Unlike the first subquery, this party list closes only the In list. The
                        // subquery stays open until the RestrictFormId append after the branch
                        // closes it, so moving that append or adding a parenthesis here would
                        // leave the SQL unbalanced.
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ") ");
                        }
                        else
                        {
                            // Without the party flag the reverse orientation is pinned by FormId
                            // In(CompanyMaster), the scope's own form. The form being filtered is
                            // matched through RestrictFormId in the append below.
                            queryString.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.CompanyMaster) + ")");
                        }
                        // This append is shared by both branches. It closes the second subquery
                        // and binds RestrictFormId to formId, so only restrictions that target the
                        // form being filtered count.
                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ");
                    }
                    // The branch block repeats the company pattern with _branchGodownMasterId as
                    // the scope id and BranchMaster as the scope form. It runs whether or not the
                    // company block wrote anything.
                    if (_branchGodownMasterId != 0)
                    {
                        // The joiner is written only when an earlier block produced text. If the
                        // company id is zero, this block becomes the start of the fragment.
                        if (queryString.Length > 0)
                            queryString.Append(" And ");

                        queryString.Append(" " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                        queryString.Append(_branchGodownMasterId);
                        queryString.Append(" And RestrictFormId = ");
                        // BranchMaster is the scope form here even though the id comes from
                        // _branchGodownMasterId. The GM. prefix chosen by isGodownRestriction
                        // changes only the column text, not this form id.
                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.BranchMaster));
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ")) ");
                        }
                        else
                        {
                            queryString.Append(" And FormId = " + formId.ToString()
                                + ") ");
                        }
                        // This is the reverse-orientation test for the branch: the branch id sits
                        // in RestrictedObjectId and MasterId values are returned. It mirrors the
                        // company block's second subquery, with BranchMaster in the non-party
                        // FormId test.
                        queryString.Append(" And " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                        queryString.Append(_branchGodownMasterId);
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ") ");
                        }
                        else
                        {
                            // Without the party flag the orientation is fixed by the branch's own
                            // form id, just as CompanyMaster fixes it in the company block.
                            queryString.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.BranchMaster) + ")");
                        }
                        // This closes the branch's second subquery. The order inside each scope
                        // block must stay: first test, And, second test, closing append. Otherwise
                        // the parentheses no longer pair.
                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ");
                    }
                    // Division scope uses the same two-test shape. _divisionMasterId is the id,
                    // and DivisionMaster is the scope form, both as RestrictFormId in the first
                    // test and as FormId in the second.
                    if (_divisionMasterId != 0)
                    {
                        if (queryString.Length > 0)
                            queryString.Append(" And ");

                        queryString.Append(" " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                        queryString.Append(_divisionMasterId);
                        queryString.Append(" And RestrictFormId = ");
                        // The division form id, converted to int, limits the first subquery to
                        // rows recorded under the division scope.
                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.DivisionMaster));
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ")) ");
                        }
                        else
                        {
                            queryString.Append(" And FormId = " + formId.ToString()
                                + ") ");
                        }
                        queryString.Append(" And " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                        queryString.Append(_divisionMasterId);
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ") ");
                        }
                        else
                        {
                            // In the reverse test, FormId In(DivisionMaster) keeps only rows whose
                            // owning form is the division. The closing append after this branch
                            // then ties them to formId.
                            queryString.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.DivisionMaster) + ")");
                        }
                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ");
                    }
                    // Category scope uses the same two-test shape with _categoryMasterId and
                    // CategoryMaster. Like every scope block after the first, it is joined with
                    // And only if earlier text exists.
                    if (_categoryMasterId != 0)
                    {
                        if (queryString.Length > 0)
                            queryString.Append(" And ");

                        queryString.Append(" " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                        queryString.Append(_categoryMasterId);
                        queryString.Append(" And RestrictFormId = ");
                        // The category form id as RestrictFormId keeps category rows apart from
                        // other scopes that may share the same MasterId value.
                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.CategoryMaster));
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ")) ");
                        }
                        else
                        {
                            queryString.Append(" And FormId = " + formId.ToString()
                                + ") ");
                        }
                        queryString.Append(" And " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                        queryString.Append(_categoryMasterId);
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ") ");
                        }
                        else
                        {
                            // Without the party flag, the reverse category test accepts only rows
                            // whose FormId is CategoryMaster.
                            queryString.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.CategoryMaster) + ")");
                        }
                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ");
                    }
                    // The party scope is laid out differently from the earlier blocks. It always
                    // uses the six account-master form ids, not only under isPartyRestriction, and
                    // puts them on the opposite columns. The first test matches RestrictFormId
                    // against the account forms, with FormId equal to formId. The second matches
                    // FormId against the account forms, with RestrictFormId equal to formId.
                    if (_partyAccountMasterId != 0)
                    {
                        if (queryString.Length > 0)
                            queryString.Append(" And ");

                        // The first party test takes restricted ids from rows where the party is
                        // the MasterId. The party may be stored under any of the six account
                        // forms, which is why a list is used instead of one form id.
                        queryString.Append(" " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                        queryString.Append(_partyAccountMasterId);

                        // This In list closes only itself. The subquery is closed by the FormId
                        // append that follows.
                        queryString.Append(" And RestrictFormId In(" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                                + ")");
                        // This closes the first party subquery and ties it to the form being
                        // filtered through FormId.
                        queryString.Append(" And FormId = " + formId.ToString() + ") ");
                        // The second party test has the party as RestrictedObjectId and returns
                        // MasterId values, so a row stored in either orientation excludes the id.
                        queryString.Append(" And " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                        queryString.Append(_partyAccountMasterId);

                        // Here the account forms sit on FormId, the column that names the owning
                        // form in the reverse orientation.
                        queryString.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                                + ")");
                        // This closes the second party subquery by binding RestrictFormId to
                        // formId.
                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ");
                    }
                    // The user block runs only for a positive UserMasterId. Zero or negative skips
                    // it, and the fragment then holds only scope and source clauses. Every layout
                    // below wraps its subqueries in parentheses of its own. The layout depends on
                    // the form: item forms, party or account-group forms, or everything else.
                    if (SessionInformation.UserMasterId > 0)
                    {
                        // Both strings are always assigned by the if/else that follows, before any
                        // branch reads them.
                        string operators = string.Empty;
                        string logicalAnd = string.Empty;

                        // operators and logicalAnd are chosen together. With
                        // ConsiderRestrictionDataAsAllowed false they are Not In and AND: listed
                        // ids are excluded, and both orientations must pass. With it true they are
                        // In and OR: an id listed in either orientation is enough. Several
                        // branches below write IN or NOT IN literally instead of using operators.
                        if (SessionInformation.ConsiderRestrictionDataAsAllowed == false)
                        {
                            operators = "Not In";
                            logicalAnd = "AND";
                        }
                        else
                        {
                            operators = "In";
                            logicalAnd = "OR";
                        }

                        // This joins the user group to earlier scope clauses with And. The user
                        // group's own AND or OR joins stay inside its parentheses, so they do not
                        // mix with the scope tests.
                        if (queryString.Length > 0)
                            queryString.Append(" And ");
                        // ItemMaster and ItemGroupMaster take the first layout. In allowed mode
                        // this layout tests the item group and item ids instead of the column
                        // text.
                        if (formId == Convert.ToInt16(GlobalRepository.FormId.ItemMaster) || formId == Convert.ToInt16(GlobalRepository.FormId.ItemGroupMaster))
                        {
                            // With ConsiderRestrictionDataAsAllowed false, the item forms are
                            // filtered on the column text itself. In this mode operators is Not
                            // In, so the count1 branch and the final else both write NOT IN. Only
                            // the middle branch writes IN, and it is reached when count1 is zero
                            // and ConsiderRestrictionUnSelectedDataAsRestricted is set.
                            if (SessionInformation.ConsiderRestrictionDataAsAllowed == false)
                            {
                                if (count1 != 0)
                                {
                                    // The first user subquery has the user as MasterId under
                                    // RestrictFormId UserMaster and returns restricted ids. It
                                    // opens the parenthesis that the second user subquery later
                                    // closes with its trailing ) ).
                                    queryString.Append(" ( " + uniqueMasterId + " " + operators);
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                    }
                                    else
                                    {
                                        // For non-party calls, the form being filtered is matched
                                        // on FormId in this subquery and on RestrictFormId in the
                                        // reverse one.
                                        queryString.Append(" And FormId = " + formId.ToString() + ") ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    // With count1 zero and
                                    // ConsiderRestrictionUnSelectedDataAsRestricted set, the test
                                    // flips to IN, so only ids listed for the user pass this side.
                                    // Trace with count1 and count2 both zero and the flag set: (
                                    // T.Id IN(first subquery) OR T.Id IN(second subquery) ). An id
                                    // listed in either orientation is kept.
                                    queryString.Append(" ( " + uniqueMasterId + " IN");
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                    }
                                    else
                                    {
                                        queryString.Append(" And FormId = " + formId.ToString() + ") ");
                                    }
                                }
                                else
                                {
                                    // This is the fallback when count1 is zero and the unselected
                                    // flag is clear. Listed ids are excluded with NOT IN, and the
                                    // second side is joined with AND below.
                                    queryString.Append(" ( " + uniqueMasterId + " NOT IN");
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                    }
                                    else
                                    {
                                        queryString.Append(" And FormId = " + formId.ToString() + ") ");
                                    }
                                }
                                // count2 decides how the second, reverse-orientation subquery is
                                // written. When count2 is nonzero, the joiner depends on the first
                                // side: logicalAnd if count1 was nonzero, otherwise OR under the
                                // unselected flag and AND without it. A first subquery was just
                                // written, so the Length check here always passes.
                                if (count2 != 0)
                                {
                                    if (queryString.Length > 0)
                                    {
                                        if (count1 != 0)
                                        {
                                            queryString.Append(logicalAnd);
                                        }
                                        else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                        {
                                            // When count1 was zero and the unselected flag is set,
                                            // the first side was an IN list. OR lets an id listed
                                            // in either orientation pass.
                                            queryString.Append(" OR ");
                                        }
                                        else
                                        {
                                            queryString.Append(" AND ");
                                        }
                                    }
                                    // Reverse orientation: the user is RestrictedObjectId under
                                    // FormId UserMaster, and the MasterId values returned are
                                    // compared with the column text. Here the form being filtered
                                    // is matched on RestrictFormId, the opposite column from the
                                    // first subquery.
                                    queryString.Append(" " + uniqueMasterId + " " + operators);
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        // The closing )) ) ends the In list, the subquery and the
                                        // parenthesis opened by the first user subquery.
                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                    }
                                    else
                                    {
                                        // One append closes both the subquery and the user group's
                                        // opening parenthesis.
                                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ) ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    if (queryString.Length > 0)
                                    {
                                        queryString.Append("OR");
                                    }
                                    // With count2 zero and the unselected flag set, the second
                                    // side is always IN and joined with OR, even when the first
                                    // side was NOT IN. For example, count1 nonzero, count2 zero
                                    // and the flag set gives ( T.Id Not In(...) OR T.Id IN(...) ).
                                    queryString.Append(" " + uniqueMasterId + " IN");
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                    }
                                    else
                                    {
                                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ) ");
                                    }
                                }
                                else
                                {
                                    if (queryString.Length > 0)
                                    {
                                        queryString.Append("AND");
                                    }
                                    // This is the remaining case: count2 zero and the unselected
                                    // flag clear. It joins with AND and uses NOT IN, so the id
                                    // must be absent from both orientations.
                                    queryString.Append(" " + uniqueMasterId + " NOT IN");
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {

                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                    }
                                    else
                                    {
                                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ) ");
                                    }

                                }

                            }
                            else
                            {
                                // With ConsiderRestrictionDataAsAllowed true, operators is In and
                                // logicalAnd is OR. This layout tests IGM.ItemGroupMasterId
                                // instead of the column text and opens two parentheses. One is for
                                // the item-group pair. The other later also encloses the
                                // ItemMaster pair, or is closed by a lone ) for ItemGroupMaster.
                                if (count1 != 0)
                                {
                                    queryString.Append(" (( IGM.ItemGroupMasterId " + operators);
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                    }
                                    else
                                    {
                                        // Without the party flag the item-group subqueries always
                                        // use the ItemGroupMaster form id, not formId. An
                                        // ItemMaster call is therefore still checked against
                                        // item-group restrictions here.
                                        queryString.Append(" And FormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    // With count1 zero and the unselected flag set, only item
                                    // groups listed for the user pass this side.
                                    queryString.Append(" (( IGM.ItemGroupMasterId IN ");
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                    }
                                    else
                                    {
                                        queryString.Append(" And FormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ");
                                    }
                                }
                                else
                                {
                                    // When count1 is zero and the unselected flag is clear, listed
                                    // item groups are excluded even though the allowed mode is
                                    // active.
                                    queryString.Append(" (( IGM.ItemGroupMasterId NOT IN");
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                    }
                                    else
                                    {
                                        queryString.Append(" And FormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ");
                                    }
                                }
                                // This writes the second item-group subquery with the same joiner
                                // rule as the non-allowed layout. Its trailing ) ) closes the
                                // subquery and the inner item-group parenthesis and leaves the
                                // outer one open.
                                if (count2 != 0)
                                {
                                    if (queryString.Length > 0)
                                    {
                                        if (count1 != 0)
                                        {
                                            queryString.Append(logicalAnd);
                                        }
                                        else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                        {
                                            queryString.Append(" OR ");
                                        }
                                        else
                                        {
                                            queryString.Append(" AND ");
                                        }
                                    }
                                    // The item group id is compared with MasterId values from rows
                                    // where the user is the RestrictedObjectId. The restricted
                                    // form is ItemGroupMaster, or one of the account forms under
                                    // the party flag.
                                    queryString.Append(" IGM.ItemGroupMasterId " + operators);
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                    }
                                    else
                                    {
                                        // Non-party calls again use ItemGroupMaster rather than
                                        // formId, which keeps both item-group subqueries on the
                                        // same form.
                                        queryString.Append(" And RestrictFormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ) ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    if (queryString.Length > 0)
                                    {
                                        queryString.Append(" OR ");
                                    }
                                    // In the unselected mode the reverse side is always IN and
                                    // joined with OR, whatever count1 chose for the first side.
                                    queryString.Append(" IGM.ItemGroupMasterId IN ");
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                    }
                                    else
                                    {
                                        queryString.Append(" And RestrictFormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ) ");
                                    }
                                }
                                else
                                {
                                    if (queryString.Length > 0)
                                    {
                                        queryString.Append(" AND ");
                                    }
                                    // With count2 zero and the unselected flag clear, the reverse
                                    // side excludes listed groups and is joined with AND.
                                    queryString.Append(" IGM.ItemGroupMasterId NOT IN ");
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                    }
                                    else
                                    {
                                        queryString.Append(" And RestrictFormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ) ");
                                    }
                                }
                                // Only ItemMaster adds the item-id pair. ItemGroupMaster goes to
                                // the else branch, which appends the single ) that closes the
                                // outer parenthesis opened with the item-group test.
                                if (formId == Convert.ToInt16(GlobalRepository.FormId.ItemMaster))
                                {
                                    // The first two branches join the item pair to the item-group
                                    // pair with OR, so a match on either the group or the item is
                                    // enough. The last branch joins with AND, so the item must
                                    // pass both. Each branch opens one more parenthesis for the
                                    // item pair.
                                    if (count3 != 0)
                                    {
                                        // Trace with the allowed mode and all four counts nonzero:
                                        // (( IGM.ItemGroupMasterId In(a) OR IGM.ItemGroupMasterId
                                        // In(b) ) OR ( ItemMasterId In(c) OR ItemMasterId In(d)
                                        // )). a and c come from rows where the user is the
                                        // MasterId, and b and d from rows where the user is the
                                        // RestrictedObjectId.
                                        queryString.Append(" OR ( ItemMasterId " + operators);
                                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And MasterId = ");
                                        queryString.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction == true)
                                        {
                                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                        }
                                        else
                                        {
                                            // Without the party flag the item subqueries are fixed
                                            // to the ItemMaster form id.
                                            queryString.Append(" And FormId = ");
                                            queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster).ToString() + ") ");
                                        }
                                    }
                                    else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                    {
                                        queryString.Append(" OR ( ItemMasterId IN ");
                                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And MasterId = ");
                                        queryString.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction == true)
                                        {
                                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                        }
                                        else
                                        {
                                            queryString.Append(" And FormId = ");
                                            queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster).ToString() + ") ");
                                        }
                                    }
                                    else
                                    {
                                        // With count3 zero and the unselected flag clear, the item
                                        // pair is joined with AND and excludes listed items. The
                                        // item-group result and the item result must then both
                                        // hold.
                                        queryString.Append(" AND ( ItemMasterId NOT IN ");
                                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And MasterId = ");
                                        queryString.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction == true)
                                        {
                                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                        }
                                        else
                                        {
                                            queryString.Append(" And FormId = ");
                                            queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster).ToString() + ") ");
                                        }
                                    }

                                    // count4 chooses the reverse-orientation item subquery. It
                                    // uses the joiner rule used for count2, keyed here on count3.
                                    if (count4 != 0)
                                    {
                                        if (queryString.Length > 0)
                                        {
                                            if (count3 != 0)
                                            {
                                                queryString.Append(logicalAnd);
                                            }
                                            else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                            {
                                                queryString.Append(" OR ");
                                            }
                                            else
                                            {
                                                queryString.Append(" AND ");
                                            }
                                        }
                                        // This compares ItemMasterId with MasterId values from
                                        // rows where the user is the RestrictedObjectId and the
                                        // restricted form is ItemMaster, or an account form under
                                        // the party flag.
                                        queryString.Append(" ItemMasterId " + operators);
                                        queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And RestrictedObjectId= ");
                                        queryString.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction == true)
                                        {
                                            queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ))");
                                        }
                                        else
                                        {
                                            queryString.Append(" And RestrictFormId = ");
                                            // The closing ) ) ) ends the subquery, the item pair's
                                            // parenthesis and the outer parenthesis opened with
                                            // the item-group test. Every count4 branch ends this
                                            // way, so the whole group is balanced for ItemMaster.
                                            queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster).ToString() + ") ) )");
                                        }
                                    }
                                    else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                    {
                                        if (queryString.Length > 0)
                                        {
                                            queryString.Append("OR");
                                        }
                                        // In the unselected mode the reverse item side is IN
                                        // joined with OR, whatever count3 chose for the first
                                        // side.
                                        queryString.Append(" ItemMasterId IN ");
                                        queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And RestrictedObjectId= ");
                                        queryString.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction == true)
                                        {
                                            queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ))");
                                        }
                                        else
                                        {
                                            queryString.Append(" And RestrictFormId = ");
                                            queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster).ToString() + ") ) )");
                                        }
                                    }
                                    else
                                    {
                                        if (queryString.Length > 0)
                                        {
                                            queryString.Append("AND");
                                        }
                                        // With count4 zero and the unselected flag clear, listed
                                        // items are excluded, and the reverse side is joined with
                                        // AND.
                                        queryString.Append(" ItemMasterId NOT IN ");
                                        queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And RestrictedObjectId= ");
                                        queryString.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction == true)
                                        {
                                            queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ))");
                                        }
                                        else
                                        {
                                            queryString.Append(" And RestrictFormId = ");
                                            queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster).ToString() + ") ) )");
                                        }
                                    }
                                }
                                else
                                {
                                    // This closes the outer parenthesis for ItemGroupMaster, which
                                    // has no item-id pair.
                                    queryString.Append(")");
                                }
                            }
                        }
                        else if (isPartyRestriction == true || formId == Convert.ToInt16(GlobalRepository.FormId.AccountGroupMaster))
                        {
                            // Party lists and AccountGroupMaster take the second layout. With the
                            // allowed flag false it works like the item layout on the column text,
                            // including the party form lists under isPartyRestriction. An
                            // AccountGroupMaster call without the party flag filters by formId
                            // instead.
                            if (SessionInformation.ConsiderRestrictionDataAsAllowed == false)
                            {
                                if (count1 != 0)
                                {
                                    // The first user subquery opens the parenthesis that the
                                    // trailing ) ) of the second subquery closes.
                                    queryString.Append(" ( " + uniqueMasterId + " " + operators);
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                    }
                                    else
                                    {
                                        queryString.Append(" And FormId = " + formId.ToString() + ") ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    // When count1 is zero and the unselected flag is set, only ids
                                    // listed for the user with the user as MasterId pass this
                                    // side.
                                    queryString.Append(" ( " + uniqueMasterId + " IN ");
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                    }
                                    else
                                    {
                                        queryString.Append(" And FormId = " + formId.ToString() + ") ");
                                    }
                                }
                                else
                                {
                                    queryString.Append(" ( " + uniqueMasterId + " NOT IN ");
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                    }
                                    else
                                    {
                                        queryString.Append(" And FormId = " + formId.ToString() + ") ");
                                    }
                                }
                                // The same joiner rule applies here as in the item layout:
                                // logicalAnd after a count1 side, otherwise OR with the unselected
                                // flag and AND without it.
                                if (count2 != 0)
                                {
                                    if (queryString.Length > 0)
                                    {
                                        if (count1 != 0)
                                        {
                                            queryString.Append(logicalAnd);
                                        }
                                        else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                        {
                                            queryString.Append(" OR ");
                                        }
                                        else
                                        {
                                            queryString.Append(" AND ");
                                        }
                                    }
                                    // The user is the RestrictedObjectId here, and the forms move
                                    // to RestrictFormId, the reverse of the first subquery.
                                    queryString.Append(" " + uniqueMasterId + " " + operators);
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                    }
                                    else
                                    {
                                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ) ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    if (queryString.Length > 0)
                                    {
                                        queryString.Append(" OR ");
                                    }
                                    // In the unselected mode the reverse side is always IN and
                                    // joined with OR.
                                    queryString.Append(" " + uniqueMasterId + " IN ");
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                    }
                                    else
                                    {
                                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ) ");
                                    }
                                }
                                else
                                {
                                    if (queryString.Length > 0)
                                    {
                                        queryString.Append(" AND ");
                                    }
                                    // This is the remaining case. It joins with AND and uses NOT
                                    // IN, so the id must be absent from both orientations.
                                    queryString.Append(" " + uniqueMasterId + " NOT IN ");
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction == true)
                                    {
                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                    }
                                    else
                                    {
                                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ) ");
                                    }
                                }
                            }
                            else
                            {
                                // Allowed mode tests AGM.AccountGroupMasterId with
                                // AccountGroupMaster fixed as the form in both subqueries,
                                // whatever isPartyRestriction says. The two opening parentheses
                                // mirror the item layout: one for the group pair and one for the
                                // outer group.
                                if (count1 != 0)
                                {
                                    queryString.Append(" (( AGM.AccountGroupMasterId " + operators);
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    // FormId is fixed to AccountGroupMaster, so only restrictions
                                    // recorded for account groups apply to this side.
                                    queryString.Append(" And FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ");
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    queryString.Append(" (( AGM.AccountGroupMasterId IN ");
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    queryString.Append(" And FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ");
                                }
                                else
                                {
                                    // With count1 zero and the unselected flag clear, listed
                                    // account groups are excluded even in allowed mode.
                                    queryString.Append(" (( AGM.AccountGroupMasterId NOT IN ");
                                    queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And MasterId = ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    queryString.Append(" And FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ");
                                }
                                // The joiner follows the same rule as the other layouts, keyed on
                                // count1 and the unselected flag.
                                if (count2 != 0)
                                {
                                    if (queryString.Length > 0)
                                    {
                                        if (count1 != 0)
                                        {
                                            queryString.Append(logicalAnd);
                                        }
                                        else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                        {
                                            queryString.Append(" OR ");
                                        }
                                        else
                                        {
                                            queryString.Append(" AND ");
                                        }
                                    }
                                    queryString.Append(" AGM.AccountGroupMasterId " + operators);
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    queryString.Append(" And RestrictFormId = ");
                                    // This closes the subquery and the inner account-group
                                    // parenthesis and leaves the outer one open for the account
                                    // pair or the lone ) below.
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ) ");
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    if (queryString.Length > 0)
                                    {
                                        queryString.Append(" OR ");
                                    }
                                    queryString.Append(" AGM.AccountGroupMasterId IN ");
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    queryString.Append(" And RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ) ");
                                }
                                else
                                {
                                    if (queryString.Length > 0)
                                    {
                                        queryString.Append(" AND ");
                                    }
                                    queryString.Append(" AGM.AccountGroupMasterId NOT IN ");
                                    queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    queryString.Append(" And RestrictedObjectId= ");
                                    queryString.Append(SessionInformation.UserMasterId);
                                    queryString.Append(" And RestrictFormId = ");
                                    queryString.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ) ");
                                }
                                // Only party calls add the AccountMasterId pair, and it always
                                // uses the six account form ids. An AccountGroupMaster call
                                // without the party flag closes the outer parenthesis with a lone
                                // ) instead.
                                if (isPartyRestriction == true)
                                {
                                    if (count3 != 0)
                                    {
                                        // A nonzero count3 joins the account pair to the group
                                        // pair with OR, so passing on either the group or the
                                        // account is enough. The pair opens its own parenthesis.
                                        queryString.Append(" OR ( AccountMasterId " + operators);
                                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And MasterId = ");
                                        queryString.Append(SessionInformation.UserMasterId);

                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                        + ")) ");
                                    }
                                    else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                    {
                                        queryString.Append(" OR ( AccountMasterId IN ");
                                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And MasterId = ");
                                        queryString.Append(SessionInformation.UserMasterId);

                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                        + ")) ");
                                    }
                                    else
                                    {
                                        // When count3 is zero and the unselected flag is clear,
                                        // the account pair is joined with AND and uses NOT IN, as
                                        // in the item layout.
                                        queryString.Append(" AND ( AccountMasterId NOT IN ");
                                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And MasterId = ");
                                        queryString.Append(SessionInformation.UserMasterId);

                                        queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                        + ")) ");
                                    }

                                    // count4 selects the reverse account subquery. The trailing ))
                                    // )) closes the In list, the subquery, the account pair and
                                    // the outer parenthesis.
                                    if (count4 != 0)
                                    {
                                        if (queryString.Length > 0)
                                        {
                                            if (count3 != 0)
                                            {
                                                queryString.Append(logicalAnd);
                                            }
                                            else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                            {
                                                queryString.Append(" OR ");
                                            }
                                            else
                                            {
                                                queryString.Append(" AND ");
                                            }
                                        }
                                        // This compares AccountMasterId with MasterId values from
                                        // rows where the user is the RestrictedObjectId and the
                                        // restricted form is one of the account forms.
                                        queryString.Append(" AccountMasterId " + operators);
                                        queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And RestrictedObjectId= ");
                                        queryString.Append(SessionInformation.UserMasterId);

                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                        + ")) ))");
                                    }
                                    else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                    {
                                        if (queryString.Length > 0)
                                        {
                                            queryString.Append(" OR ");
                                        }
                                        // In the unselected mode the reverse account side is IN
                                        // joined with OR.
                                        queryString.Append(" AccountMasterId IN ");
                                        queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And RestrictedObjectId= ");
                                        queryString.Append(SessionInformation.UserMasterId);

                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                        + ")) ))");
                                    }
                                    else
                                    {
                                        if (queryString.Length > 0)
                                        {
                                            queryString.Append(" AND ");
                                        }
                                        // With count4 zero and the unselected flag clear, listed
                                        // accounts are excluded and the reverse side is joined
                                        // with AND.
                                        queryString.Append(" AccountMasterId NOT IN ");
                                        queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        queryString.Append(" And RestrictedObjectId= ");
                                        queryString.Append(SessionInformation.UserMasterId);

                                        queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                        + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                        + ")) ))");
                                    }
                                }
                                else
                                {
                                    // This closes the outer parenthesis when no account pair was
                                    // added.
                                    queryString.Append(")");
                                }
                            }
                        }
                        else
                        {
                            // All other forms use the column text in one parenthesized pair. This
                            // branch never tests ConsiderRestrictionDataAsAllowed itself. It gets
                            // that mode only through operators, used whenever count1 or count2 is
                            // nonzero, and through logicalAnd, used only when both are.
                            if (count1 != 0)
                            {
                                // With count1 nonzero, the allowed mode writes In and keeps listed
                                // ids, while the other mode writes Not In and drops them.
                                queryString.Append(" ( " + uniqueMasterId + " " + operators);
                                queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                queryString.Append(" And MasterId = ");
                                queryString.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction == true)
                                {
                                    queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                }
                                else
                                {
                                    queryString.Append(" And FormId = " + formId.ToString() + ") ");
                                }
                            }
                            else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                            {
                                // When count1 is zero and the unselected flag is set, the first
                                // side keeps only ids listed for the user.
                                queryString.Append(" ( " + uniqueMasterId + " IN");
                                queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                queryString.Append(" And MasterId = ");
                                queryString.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction == true)
                                {
                                    queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                }
                                else
                                {
                                    queryString.Append(" And FormId = " + formId.ToString() + ") ");
                                }
                            }
                            else
                            {
                                // When count1 is zero and the unselected flag is clear, the first
                                // side excludes listed ids in either mode.
                                queryString.Append(" ( " + uniqueMasterId + " NOT IN");
                                queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                queryString.Append(" And MasterId = ");
                                queryString.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction == true)
                                {
                                    queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) ");
                                }
                                else
                                {
                                    queryString.Append(" And FormId = " + formId.ToString() + ") ");
                                }
                            }
                            // The second subquery follows the same joiner rule as the other
                            // layouts. Every branch ends with ) ) or )) ), so the parenthesis
                            // opened by the first subquery is always closed.
                            if (count2 != 0)
                            {
                                if (queryString.Length > 0)
                                {
                                    if (count1 != 0)
                                    {
                                        queryString.Append(logicalAnd);
                                    }
                                    else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                    {
                                        queryString.Append(" OR ");
                                    }
                                    else
                                    {
                                        queryString.Append(" AND ");
                                    }
                                }
                                // The reverse orientation uses operators whenever count2 is
                                // nonzero, even if the first side used a literal IN or NOT IN.
                                queryString.Append(" " + uniqueMasterId + " " + operators);
                                queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                queryString.Append(" And RestrictedObjectId= ");
                                queryString.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction == true)
                                {
                                    queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                            + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                }
                                else
                                {
                                    queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ) ");
                                }
                            }
                            else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                            {
                                // In the unselected mode the reverse side is always IN joined with
                                // OR.
                                if (queryString.Length > 0)
                                {
                                    queryString.Append("OR");
                                }
                                queryString.Append(" " + uniqueMasterId + " IN");
                                queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                queryString.Append(" And RestrictedObjectId= ");
                                queryString.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction == true)
                                {
                                    queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                }
                                else
                                {
                                    queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ) ");
                                }
                            }
                            else
                            {
                                // With count2 zero and the unselected flag clear, the reverse side
                                // is NOT IN joined with AND.
                                if (queryString.Length > 0)
                                {
                                    queryString.Append("AND");
                                }
                                queryString.Append(" " + uniqueMasterId + " NOT IN");
                                queryString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                queryString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                queryString.Append(" And RestrictedObjectId= ");
                                queryString.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction == true)
                                {

                                    queryString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                             + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                            + ")) )");
                                }
                                else
                                {
                                    queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ) ");
                                }

                            }
                        }
                    }
                    // Item scope runs in both directions like the division block, with ItemMaster
                    // as the scope form.
                    if (_itemMasterId != 0)
                    {
                        // This block runs after the user block, so its And joins the scope tests
                        // to the whole user group. The user group's parentheses keep any OR inside
                        // it from spreading to these tests.
                        if (queryString.Length > 0)
                            queryString.Append(" And ");

                        queryString.Append(" " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                        queryString.Append(_itemMasterId);
                        queryString.Append(" And RestrictFormId = ");
                        // ItemMaster is the scope form of the first test. Without the party flag,
                        // that test's FormId is the form being filtered.
                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster));
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ")) ");
                        }
                        else
                        {
                            queryString.Append(" And FormId = " + formId.ToString() + ") ");
                        }
                        // The reverse item-scope test returns MasterId values from rows where the
                        // item is the RestrictedObjectId.
                        queryString.Append(" And " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                        queryString.Append(_itemMasterId);
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ") ");
                        }
                        else
                        {
                            queryString.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.ItemMaster) + ")");
                        }
                        // This closes the item scope's second subquery, with the form being
                        // filtered as RestrictFormId.
                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ");
                    }
                    // Book scope uses _bookMasterId as the id and BookMaster as the scope form. It
                    // does not depend on the BM. column prefix, which comes from formId, not from
                    // this field.
                    if (_bookMasterId != 0)
                    {
                        if (queryString.Length > 0)
                            queryString.Append(" And ");

                        queryString.Append(" " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                        queryString.Append(_bookMasterId);
                        queryString.Append(" And RestrictFormId = ");
                        // BookMaster as RestrictFormId limits the first test to rows recorded
                        // under the book scope.
                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.BookMaster));
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ")) ");
                        }
                        else
                        {
                            queryString.Append(" And FormId = " + formId.ToString() + ") ");
                        }
                        queryString.Append(" And " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                        queryString.Append(_bookMasterId);
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ") ");
                        }
                        else
                        {
                            // Without the party flag, the reverse book test accepts only rows
                            // whose FormId is BookMaster. The append after this branch closes the
                            // subquery.
                            queryString.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.BookMaster) + ")");
                        }
                        queryString.Append(" And RestrictFormId = " + formId.ToString() + ") ");
                    }
                    // The cost group block also reads both orientations, but in the opposite order
                    // and with one difference. Both subqueries fix RestrictFormId to
                    // CostGroupMaster and filter FormId by formId or the account list, and there
                    // is no RestrictFormId = formId test. The first returns MasterId values where
                    // the cost group is the RestrictedObjectId. The second returns
                    // RestrictedObjectId values where it is the MasterId.
                    if (_costGroupMasterId != 0)
                    {
                        if (queryString.Length > 0)
                            queryString.Append(" And ");

                        queryString.Append(" " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                        queryString.Append(_costGroupMasterId);
                        queryString.Append(" And RestrictFormId = ");
                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.CostGroupMaster));
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ")) ");
                        }
                        else
                        {
                            queryString.Append(" And FormId = " + formId.ToString() + ") ");
                        }
                        // The second cost group test is joined with And, so an id listed in either
                        // orientation is excluded.
                        queryString.Append(" And " + uniqueMasterId + " Not In ");
                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                        queryString.Append(_costGroupMasterId);
                        queryString.Append(" And RestrictFormId = ");
                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.CostGroupMaster));
                        if (isPartyRestriction == true)
                        {
                            queryString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster)
                                + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster)
                                + ")) ");
                        }
                        else
                        {
                            // Each cost group subquery is closed inside its own branch, so no
                            // shared closing append follows, unlike the other scope blocks.
                            queryString.Append(" And FormId = " + formId.ToString() + ") ");
                        }
                    }

                    // A nonzero SourceFormId adds one more exclusion, in one orientation only. It
                    // drops ids restricted under MasterId equal to SourceFormId, RestrictFormId
                    // FormRestrict and FormId equal to formId. It ignores isPartyRestriction.
                    if (SourceFormId != 0)
                    {
                        if (queryString.Length > 0)
                            queryString.Append(" And ");

                        queryString.Append("  " + uniqueMasterId);
                        queryString.Append(" Not In ");
                        queryString.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                        queryString.Append(SourceFormId);
                        queryString.Append(" And RestrictFormId = ");
                        queryString.Append(Convert.ToInt32(GlobalRepository.FormId.FormRestrict));
                        queryString.Append(" And FormId = ");
                        // formId is a short concatenated with a string, which gives its decimal
                        // text before the closing parenthesis.
                        queryString.Append(formId + ") ");
                    }

                    // The remaining steps rewrite the finished text for hierarchical groups. Each
                    // rewrite copies the whole fragment once per layer and renames every
                    // occurrence of the group column. The rewrites run in order, item group,
                    // account group, cost group, and each works on the output of the one before.
                    if (SessionInformation.ConsiderRestrictionDataAsAllowed == false)
                    {
                        // In this mode the user block writes the column text, not
                        // IGM.ItemGroupMasterId, and no RestrictionMaster column name contains
                        // ItemGroupMasterId. This rewrite therefore fires only when the column
                        // text itself contains that name.
                        if ((formId == Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) || formId == Convert.ToInt32(GlobalRepository.FormId.ItemMaster)) && queryString.Length > 0)
                            if (queryString.ToString().Contains("ItemGroupMasterId"))
                            {
                                // Trace: if the fragment is F and the column text is
                                // X.ItemGroupMasterId, the result is F1 AND F2 AND F3. Each Fn is
                                // F with every ItemGroupMasterId renamed to
                                // LayernItemGroupMasterId, so X.Layer2ItemGroupMasterId appears in
                                // F2. The restriction must hold at each of the three layers.
                                string tempString = queryString.ToString();
                                queryString = new StringBuilder();
                                // Replace is an ordinal substring match over the whole text, so
                                // every occurrence is renamed, including any inside the column
                                // text or a table alias.
                                queryString.Append(tempString.Replace("ItemGroupMasterId", "Layer1ItemGroupMasterId"));
                                queryString.Append(" AND " + tempString.Replace("ItemGroupMasterId", "Layer2ItemGroupMasterId"));
                                queryString.Append(" AND " + tempString.Replace("ItemGroupMasterId", "Layer3ItemGroupMasterId"));
                            }
                    }
                    else
                    {
                        // In allowed mode the name can also come from IGM.ItemGroupMasterId
                        // written by the item layout. That becomes IGM.Layer1ItemGroupMasterId,
                        // IGM.Layer2ItemGroupMasterId and so on.
                        if (formId == Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) || formId == Convert.ToInt32(GlobalRepository.FormId.ItemMaster))
                        {
                            if (queryString.Length > 0 && queryString.ToString().Contains("ItemGroupMasterId"))
                            {
                                string tempString = queryString.ToString();
                                queryString = new StringBuilder();
                                // The copies are joined with OR, so passing at any one layer is
                                // enough. The outer parentheses keep the OR chain as a single
                                // operand of the fragment.
                                queryString.Append("(");
                                queryString.Append(tempString.Replace("ItemGroupMasterId", "Layer1ItemGroupMasterId"));
                                queryString.Append(" OR " + tempString.Replace("ItemGroupMasterId", "Layer2ItemGroupMasterId"));
                                queryString.Append(" OR " + tempString.Replace("ItemGroupMasterId", "Layer3ItemGroupMasterId"));
                                queryString.Append(")");
                            }
                        }
                    }

                    // Account groups expand to five layers. This step runs after the item-group
                    // rewrite, so text already copied there is copied again here if it also
                    // contains AccountGroupMasterId.
                    if (SessionInformation.ConsiderRestrictionDataAsAllowed == false)
                    {
                        // As with item groups, in this mode the name can come only from the column
                        // text, because the user block writes that text rather than
                        // AGM.AccountGroupMasterId.
                        if ((formId == Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) || isPartyRestriction == true) && queryString.Length > 0)
                            if (queryString.ToString().Contains("AccountGroupMasterId"))
                            {
                                string tempString = queryString.ToString();
                                queryString = new StringBuilder();
                                queryString.Append(tempString.Replace("AccountGroupMasterId", "Layer1AccountGroupMasterId"));
                                queryString.Append(" AND " + tempString.Replace("AccountGroupMasterId", "Layer2AccountGroupMasterId"));
                                queryString.Append(" AND " + tempString.Replace("AccountGroupMasterId", "Layer3AccountGroupMasterId"));
                                // The five copies are joined with AND, so the restriction must
                                // hold at every account-group layer.
                                queryString.Append(" AND " + tempString.Replace("AccountGroupMasterId", "Layer4AccountGroupMasterId"));
                                queryString.Append(" AND " + tempString.Replace("AccountGroupMasterId", "Layer5AccountGroupMasterId"));
                            }
                    }
                    else
                    {
                        // In allowed mode, AGM.AccountGroupMasterId from the account layout also
                        // matches. It becomes AGM.Layer1AccountGroupMasterId through
                        // AGM.Layer5AccountGroupMasterId across the five OR-joined copies.
                        if (formId == Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) || isPartyRestriction == true)
                        {
                            if (queryString.Length > 0 && queryString.ToString().Contains("AccountGroupMasterId"))
                            {
                                string tempString = queryString.ToString();
                                queryString = new StringBuilder();
                                queryString.Append("(");
                                queryString.Append(tempString.Replace("AccountGroupMasterId", "Layer1AccountGroupMasterId"));
                                queryString.Append(" OR " + tempString.Replace("AccountGroupMasterId", "Layer2AccountGroupMasterId"));
                                queryString.Append(" OR " + tempString.Replace("AccountGroupMasterId", "Layer3AccountGroupMasterId"));
                                queryString.Append(" OR " + tempString.Replace("AccountGroupMasterId", "Layer4AccountGroupMasterId"));
                                queryString.Append(" OR " + tempString.Replace("AccountGroupMasterId", "Layer5AccountGroupMasterId"));
                                queryString.Append(")");
                            }
                        }
                    }

                    // Cost group layering has three layers and applies only to the CostGroupMaster
                    // form. No clause in this method writes CostGroupMasterId as a column, so in
                    // either mode the rewrite fires only when the column text contains it.
                    if (SessionInformation.ConsiderRestrictionDataAsAllowed == false)
                    {
                        if (formId == Convert.ToInt32(GlobalRepository.FormId.CostGroupMaster) && queryString.Length > 0)
                            if (queryString.ToString().Contains("CostGroupMasterId"))
                            {
                                // Like the other rewrites, this reads the finished text once and
                                // rebuilds the builder from three renamed copies joined by AND.
                                string tempString = queryString.ToString();
                                queryString = new StringBuilder();
                                queryString.Append(tempString.Replace("CostGroupMasterId", "Layer1CostGroupMasterId"));
                                queryString.Append(" AND " + tempString.Replace("CostGroupMasterId", "Layer2CostGroupMasterId"));
                                queryString.Append(" AND " + tempString.Replace("CostGroupMasterId", "Layer3CostGroupMasterId"));
                            }
                    }
                    else
                    {
                        // Allowed mode uses the same three layers, joined by OR inside one pair of
                        // parentheses.
                        if (formId == Convert.ToInt32(GlobalRepository.FormId.CostGroupMaster) && queryString.Length > 0)
                        {
                            if (queryString.ToString().Contains("CostGroupMasterId"))
                            {
                                string tempString = queryString.ToString();
                                queryString = new StringBuilder();
                                queryString.Append("(");
                                queryString.Append(tempString.Replace("CostGroupMasterId", "Layer1CostGroupMasterId"));
                                queryString.Append(" OR " + tempString.Replace("CostGroupMasterId", "Layer2CostGroupMasterId"));
                                queryString.Append(" OR " + tempString.Replace("CostGroupMasterId", "Layer3CostGroupMasterId"));
                                queryString.Append(")");
                            }
                        }
                    }
                    // This returns the fragment. It is empty when every scope id is zero, the user
                    // id is not positive and SourceFormId is zero.
                    return queryString.ToString();
                }
                // This is reached only when uniqueMasterId was null or empty.
                return string.Empty;
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion

    }
}
