/*
 * Builds the text of a SQL condition that rejects a master row when the RestrictionMaster table
 * links it to the current context, in either direction. The context is the company, branch,
 * division, category, item, party account, book, cost group or source form held in this class's
 * fields, plus the signed-in user from SessionInformation. The caller passes the column expression
 * to test, the form being filtered, a party flag that swaps single form ids for the six
 * account-master form ids, and four counts that choose between IN and NOT IN for the user clauses.
 * Context clauses come first: one combined pair of subqueries when company, branch, division and
 * category are all set, otherwise one pair per nonzero id. User clauses follow, and for
 * item-group, account-group and cost-group columns the whole text is then copied once per
 * Layer-prefixed column. Nothing is executed here; the result is only a string.
 */
using System;
using System.Text;

namespace VellaNo.Global
{
    public partial class TransactionProperties
    {

        #region For Restriction Purposes
        /// <summary>
        /// Returns a condition fragment with no leading WHERE, so the caller must place it after
        /// WHERE or AND itself. The column expression is pasted into the SQL text exactly as given,
        /// and every id is concatenated in as a number. count1 and count2 decide how the user's own
        /// restriction rows on the filtered column are applied. count3 and count4 do the same for
        /// the ItemMasterId or AccountMasterId clauses, which are written only in the allowed-data
        /// paths. Only whether each count is zero matters, never its size.
        /// </summary>
        public string GenerateRestrictStringForItem(string uniqueMasterId, short formId, bool isPartyRestriction,
            bool isGodownRestriction, decimal count1 = 0, decimal count2 = 0, decimal count3 = 0, decimal count4 = 0)
        {
            // The catch only rethrows with a bare throw, so any exception from the conversions or
            // the string building reaches the caller unchanged, with its original stack trace.
            try
            {
                // A null or empty column expression skips all the work and returns string.Empty
                // from the else branch at the bottom. In that case no field and no
                // SessionInformation value is read.
                if (!string.IsNullOrEmpty(uniqueMasterId))
                {
                    // The godown flag is tested before the book form, so the two prefixes stack
                    // when both apply. For example, "ItemMasterId" with the godown flag on a
                    // BookMaster form ends up as "BM.GM.ItemMasterId".
                    if (isGodownRestriction)
                    {
                        // Qualifies the column with the GM. alias, e.g. "ItemMasterId" becomes
                        // "GM.ItemMasterId". Every later clause and every Layer replacement works
                        // on this prefixed text, not on the original argument.
                        uniqueMasterId = "GM." + uniqueMasterId;
                    }
                    // formId is a short and is compared with the BookMaster enum value widened
                    // through Convert.ToInt32, so the match is by numeric value.
                    if (formId == Convert.ToInt32(GlobalRepository.FormId.BookMaster))
                    {
                        // Runs after the GM. step, so BM. ends up as the outermost qualifier of
                        // the column text.
                        uniqueMasterId = "BM." + uniqueMasterId;
                    }
                    // strData collects the whole condition. Several later steps test
                    // strData.Length > 0 to decide whether a joining And or OR is needed, so the
                    // order of the appends decides where the joiners appear.
                    StringBuilder strData = new StringBuilder();
                    // Set when the combined block merges the user's own rows for party or
                    // account-group filtering. The user section further down reads it to decide
                    // whether to write separate user clauses.
                    bool isUserRestriction = false;
                    // Set when the combined block merges the user's rows for ItemMaster or
                    // ItemGroupMaster forms. It keeps the item branch of the user section from
                    // writing its own clauses. Both flags stay false on the per-id path.
                    bool isItemUserRestriction = false;
                    // The combined form is used only when all four of company, branch, division
                    // and category are nonzero. If any of them is zero, control goes to the per-id
                    // form in the else branch, where each nonzero id gets its own pair of
                    // subqueries joined by And.
                    if (_companyMasterId != 0 && _branchGodownMasterId != 0 && _divisionMasterId != 0 && _categoryMasterId != 0)
                    {
                        // Forward direction: the column must not be any RestrictedObjectId listed
                        // under one of the context masters. Example: with company 5, a row
                        // (MasterId 5, RestrictFormId CompanyMaster, RestrictedObjectId 12, FormId
                        // formId) hides row 12.
                        strData.Append(" " + uniqueMasterId);
                        strData.Append(" Not In ");
                        // Opens two parentheses, one for the subquery and one grouping the OR list
                        // of (MasterId, RestrictFormId) pairs. The grouping one is closed before
                        // the FormId filter. The subquery one is closed after the optional party
                        // source-form term.
                        strData.Append("(Select RestrictedObjectId From RestrictionMaster Where (");
                        // The four context ids are written without a zero check because the
                        // enclosing test already guarantees each is nonzero. The optional ids
                        // below are added only when nonzero.
                        strData.Append("( MasterId = " + _companyMasterId + " AND RestrictFormId = " + Convert.ToInt16(GlobalRepository.FormId.CompanyMaster) + " )");
                        // The branch pair uses the branch-or-godown field with the BranchMaster
                        // form. This is separate from the GM. column prefix, which comes from the
                        // isGodownRestriction argument.
                        strData.Append("OR ( MasterId = " + _branchGodownMasterId + " AND RestrictFormId = " + Convert.ToInt16(GlobalRepository.FormId.BranchMaster) + " )");
                        // Category is written before division here, while the per-id form handles
                        // division first. Order inside an OR list does not change the result.
                        strData.Append("OR ( MasterId = " + _categoryMasterId + " AND RestrictFormId = " + Convert.ToInt16(GlobalRepository.FormId.CategoryMaster) + " )");
                        strData.Append("OR ( MasterId = " + _divisionMasterId + " AND RestrictFormId = " + Convert.ToInt16(GlobalRepository.FormId.DivisionMaster) + " )");
                        // The source form joins this OR list only for non-party filtering. For
                        // party filtering it is added after the FormId filter instead, with its
                        // own FormId list that also includes formId.
                        if (SourceFormId > 0 && !isPartyRestriction)
                        {
                            // Here the source form acts as one more restricting master. Rows with
                            // MasterId equal to SourceFormId and RestrictFormId FormRestrict hide
                            // their RestrictedObjectId.
                            strData.Append("OR ( MasterId = " + SourceFormId + " AND RestrictFormId = " + Convert.ToInt16(GlobalRepository.FormId.FormRestrict) + " )");
                        }
                        // A zero item id writes no pair. The same zero test guards the party, book
                        // and cost-group pairs below.
                        if (_itemMasterId != 0)
                        {
                            strData.Append("OR ( MasterId = " + _itemMasterId + " AND RestrictFormId = " + Convert.ToInt16(GlobalRepository.FormId.ItemMaster) + " )");
                        }
                        if (_partyAccountMasterId != 0)
                        {
                            // A party account's rows may use any of the six account-master forms
                            // as RestrictFormId, so this pair uses an IN list over all six instead
                            // of a single form id.
                            strData.Append("OR ( MasterId = " + _partyAccountMasterId + " AND RestrictFormId IN (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster)
                                                                                                                  + "," + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) +
                                                                                                                  "," + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) +
                                                                                                                  "," + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) +
                                                                                                                  "," + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) +
                                                                                                                  "," + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + "))");
                        }
                        // Book and cost-group ids, like item and party, are optional. Each adds
                        // one more OR term when nonzero.
                        if (_bookMasterId != 0)
                        {
                            strData.Append("OR ( MasterId = " + _bookMasterId + " AND RestrictFormId = " + Convert.ToInt16(GlobalRepository.FormId.BookMaster) + " )");
                        }
                        // The cost-group pair is the last context term. The user pairs that follow
                        // share the same OR group.
                        if (_costGroupMasterId != 0)
                        {
                            strData.Append("OR ( MasterId = " + _costGroupMasterId + " AND RestrictFormId = " + Convert.ToInt16(GlobalRepository.FormId.CostGroupMaster) + " )");
                        }

                        #region User Restriction

                        // Merges the user's own rows for party and account-group forms. Because
                        // (count1 != 0 || (count1 == 0 && !R)) reduces to count1 != 0 || !R, the
                        // first half holds when UserMasterId > 0, data is not treated as allowed,
                        // and either ConsiderRestrictionUnSelectedDataAsRestricted (R) is false or
                        // both count1 and count2 are nonzero. Example: R true, count1 3, count2 0
                        // gives false, so the user is handled by the separate clauses below. The
                        // second half has no UserMasterId test. It covers a non-party
                        // AccountGroupMaster form with allowed data, both counts zero and R false.
                        if (SessionInformation.UserMasterId > 0 && !SessionInformation.ConsiderRestrictionDataAsAllowed &&
                            ((isPartyRestriction ||
                              formId == Convert.ToInt16(GlobalRepository.FormId.AccountGroupMaster)) &&
                             ((count2 != 0 &&
                               (count1 != 0 || (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))) ||
                              (count2 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted &&
                               (count1 != 0 || (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)))))
                            || (formId == Convert.ToInt16(GlobalRepository.FormId.AccountGroupMaster) && !isPartyRestriction &&
                            SessionInformation.ConsiderRestrictionDataAsAllowed && count1 == 0 && count2 == 0 &&
                            !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))
                        {
                            // Adds the user as one more restricting master, so anything the user
                            // restricts for this form is excluded together with the context
                            // restrictions.
                            strData.Append("OR ( MasterId = " + SessionInformation.UserMasterId + " AND RestrictFormId = " + Convert.ToInt16(GlobalRepository.FormId.UserMaster) + " )");
                            // Recorded so the account branch of the user section skips its own
                            // clauses. The reverse block sets it again from the same expression.
                            isUserRestriction = true;
                        }
                        // Same shape as the party test but for ItemMaster and ItemGroupMaster
                        // forms. It holds when the user is set, data is not allowed, and R is
                        // false or both counts are nonzero. For ItemGroupMaster only, it also
                        // holds when allowed data is on, both counts are zero and R is false.
                        if (SessionInformation.UserMasterId > 0 && !SessionInformation.ConsiderRestrictionDataAsAllowed &&
                            ((formId == Convert.ToInt16(GlobalRepository.FormId.ItemMaster) || formId == Convert.ToInt16(GlobalRepository.FormId.ItemGroupMaster))
                             && ((count2 != 0 &&
                                  (count1 != 0 || (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))) ||
                                 (count2 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted &&
                                  (count1 != 0 ||
                                   (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)))))
                             || (formId == Convert.ToInt16(GlobalRepository.FormId.ItemGroupMaster) && formId != Convert.ToInt16(GlobalRepository.FormId.ItemMaster) &&
                                 SessionInformation.ConsiderRestrictionDataAsAllowed && count1 == 0 && count2 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))
                        {
                            // Writes the same user pair as the party test. A party filter on an
                            // item form can satisfy both tests, and the OR list then simply
                            // contains the pair twice.
                            strData.Append("OR ( MasterId = " + SessionInformation.UserMasterId + " AND RestrictFormId = " + Convert.ToInt16(GlobalRepository.FormId.UserMaster) + " )");
                            // Recorded so the item branch of the user section does not write its
                            // own clauses.
                            isItemUserRestriction = true;
                        }
                        // Closes the OR group and limits the forward subquery to rows stored for
                        // the form being filtered.
                        if (!isPartyRestriction)
                        {
                            // Non-party filtering: only rows stored for this formId count. For
                            // example, formId 30 appends ') AND FormId = 30'.
                            strData.Append(") AND FormId = " + formId);
                        }
                        else
                        {
                            // Party filtering accepts rows stored under any of the six
                            // account-master forms. formId itself is not in this list; only the
                            // source-form term below adds it.
                            strData.Append(") And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")");
                        }
                        // For party filtering the source-form restriction sits outside the FormId
                        // filter above. It is an extra OR term inside the same forward subquery,
                        // so it is matched against its own FormId list.
                        if (SourceFormId > 0)
                        {
                            if (isPartyRestriction)
                            {
                                // Starts with a space and opens its own OR group, using
                                // SourceFormId as MasterId and FormRestrict as the restricting
                                // form.
                                strData.Append(" OR ( MasterId = " + SourceFormId + " AND RestrictFormId = " + Convert.ToInt16(GlobalRepository.FormId.FormRestrict));
                                // The FormId list here is formId followed by the six account
                                // forms. The trailing '))' closes that list and the OR group,
                                // leaving the subquery parenthesis open for the next append.
                                strData.Append(" AND FormId In (" + formId.ToString() +","+ Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + "))");
                            }
                        }
                        #endregion user restriction
                        // Closes the forward subquery. The reverse direction follows, checking
                        // rows where the context masters are the restricted objects and the
                        // filtered row is the restricting master.
                        strData.Append(")");
                        // Reverse direction example: a row (MasterId 12, RestrictFormId formId,
                        // RestrictedObjectId 5, FormId CompanyMaster) also hides row 12 when
                        // company 5 is the context. A restriction recorded from either side
                        // therefore has the same effect.
                        strData.Append(" And " + uniqueMasterId + " Not In ");
                        // This subquery selects MasterId, so the candidate column is compared with
                        // the restricting side of rows whose RestrictedObjectId is a context id.
                        strData.Append("(Select MasterId From RestrictionMaster Where ");
                        // Non-party filtering pairs each context id with its own FormId. Party
                        // filtering uses one RestrictedObjectId IN list and one FormId IN list, so
                        // a context id matches whenever it is stored under any of the six account
                        // forms, whatever kind of master it is.
                        if (!isPartyRestriction)
                        {
                            // Opens the group that holds the reverse OR pairs; it is closed after
                            // the item-side user test.
                            strData.Append("(");
                            // Each reverse pair puts the context id in RestrictedObjectId and its
                            // kind in FormId, the two columns swapped relative to the forward
                            // pairs.
                            strData.Append("( RestrictedObjectId = " + _companyMasterId +
                                           " AND FormId = " + Convert.ToInt16(GlobalRepository.FormId.CompanyMaster) + " )");
                            strData.Append("OR ( RestrictedObjectId = " + _branchGodownMasterId + " AND FormId = " +
                                           Convert.ToInt16(GlobalRepository.FormId.BranchMaster) + " )");
                            strData.Append("OR ( RestrictedObjectId = " + _categoryMasterId + " AND FormId = " +
                                           Convert.ToInt16(GlobalRepository.FormId.CategoryMaster) + " )");
                            strData.Append("OR ( RestrictedObjectId = " + _divisionMasterId + " AND FormId = " +
                                           Convert.ToInt16(GlobalRepository.FormId.DivisionMaster) + " )");
                            // Optional reverse pairs follow the same zero tests as the forward
                            // ones, so each side carries the same set of masters.
                            if (_itemMasterId != 0)
                            {
                                strData.Append("OR ( RestrictedObjectId = " + _itemMasterId + " AND FormId = " +
                                               Convert.ToInt16(GlobalRepository.FormId.ItemMaster) + " )");
                            }
                            // The reverse party pair accepts any of the six account forms as
                            // FormId, matching how the forward pair treats RestrictFormId.
                            if (_partyAccountMasterId != 0)
                            {
                                strData.Append("OR ( RestrictedObjectId = " + _partyAccountMasterId + " AND FormId IN (" +
                                               Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) +
                                               "," + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + "," + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) +
                                               "," + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + "," + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) +
                                                   "," + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + "))");
                            }
                            // Book and cost-group reverse pairs use BookMaster and CostGroupMaster
                            // as the FormId of the rows.
                            if (_bookMasterId != 0)
                            {
                                strData.Append("OR ( RestrictedObjectId = " + _bookMasterId + " AND FormId = " +
                                               Convert.ToInt16(GlobalRepository.FormId.BookMaster) + " )");
                            }
                            if (_costGroupMasterId != 0)
                            {
                                strData.Append("OR ( RestrictedObjectId = " + _costGroupMasterId + " AND FormId = " +
                                               Convert.ToInt16(GlobalRepository.FormId.CostGroupMaster) + " )");
                            }
                            // Evaluates the same expression as the forward party test. Inside this
                            // non-party branch its isPartyRestriction term is false, so only the
                            // AccountGroupMaster form can satisfy its first half.
                            if (SessionInformation.UserMasterId > 0 && !SessionInformation.ConsiderRestrictionDataAsAllowed &&
                           ((isPartyRestriction || formId == Convert.ToInt16(GlobalRepository.FormId.AccountGroupMaster)) &&
                            ((count2 != 0 &&
                              (count1 != 0 || (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))) ||
                             (count2 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted &&
                              (count1 != 0 || (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)))))
                           || (formId == Convert.ToInt16(GlobalRepository.FormId.AccountGroupMaster) && !isPartyRestriction &&
                            SessionInformation.ConsiderRestrictionDataAsAllowed && count1 == 0 && count2 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))
                            {
                                // Reverse user pair: rows where the user is the restricted object
                                // under the UserMaster form and the candidate row is the
                                // restricting master.
                                strData.Append("OR ( RestrictedObjectId = " + SessionInformation.UserMasterId + " AND FormId = " + Convert.ToInt16(GlobalRepository.FormId.UserMaster) + " )");
                                isUserRestriction = true;
                            }

                            #region  IG or I User Restriction
                            // Item and item-group counterpart of the reverse user pair, using the
                            // same expression as the forward item test.
                            if (SessionInformation.UserMasterId > 0 && !SessionInformation.ConsiderRestrictionDataAsAllowed &&
                            ((formId == Convert.ToInt16(GlobalRepository.FormId.ItemMaster) || formId == Convert.ToInt16(GlobalRepository.FormId.ItemGroupMaster))
                             && ((count2 != 0 &&
                                  (count1 != 0 || (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))) ||
                                 (count2 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted &&
                                  (count1 != 0 || (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))))) ||
                                (formId == Convert.ToInt16(GlobalRepository.FormId.ItemGroupMaster) && formId != Convert.ToInt16(GlobalRepository.FormId.ItemMaster) &&
                                 SessionInformation.ConsiderRestrictionDataAsAllowed && count1 == 0 && count2 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))
                            {
                                // Sets the item flag under the same condition as the forward block
                                // did, so its value does not change here.
                                strData.Append("OR ( RestrictedObjectId = " + SessionInformation.UserMasterId + " AND FormId = " + Convert.ToInt16(GlobalRepository.FormId.UserMaster) + " )");
                                isItemUserRestriction = true;
                            }
                            #endregion
                            // Closes the group opened for the non-party reverse list. The
                            // RestrictFormId filter that ends the subquery is shared with the
                            // party path.
                            strData.Append(")");
                        }
                        else
                        {
                            // Company, branch, category and division go into one IN list in that
                            // order, followed by any nonzero optional ids. For example, ids 1, 2,
                            // 3, 4 and item 9 give ' RestrictedObjectId IN (1,2,3,4,9'. The list
                            // is closed before the account FormId filter.
                            strData.Append(" RestrictedObjectId IN (" + _companyMasterId + "," + _branchGodownMasterId + "," + _categoryMasterId + "," + _divisionMasterId);
                            // Each optional id carries its own leading comma, so the list stays
                            // well formed whichever of them are zero.
                            if (_itemMasterId != 0)
                            {
                                strData.Append("," + _itemMasterId);
                            }
                            if (_partyAccountMasterId != 0)
                            {
                                strData.Append("," + _partyAccountMasterId);
                            }
                            if (_bookMasterId != 0)
                            {
                                strData.Append("," + _bookMasterId);
                            }
                            if (_costGroupMasterId != 0)
                            {
                                strData.Append("," + _costGroupMasterId);
                            }
                            // Uses the same expression as the forward party test, but appends only
                            // the user id to the list rather than writing a separate pair.
                            if (SessionInformation.UserMasterId > 0 && !SessionInformation.ConsiderRestrictionDataAsAllowed &&
                            ((isPartyRestriction ||
                              formId == Convert.ToInt16(GlobalRepository.FormId.AccountGroupMaster)) &&
                             ((count2 != 0 &&
                               (count1 != 0 || (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))) ||
                              (count2 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted &&
                               (count1 != 0 || (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)))))
                            || (formId == Convert.ToInt16(GlobalRepository.FormId.AccountGroupMaster) && !isPartyRestriction &&
                            SessionInformation.ConsiderRestrictionDataAsAllowed && count1 == 0 && count2 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))
                            {
                                // As a list entry, the user's reverse rows are matched against the
                                // account FormId list below, not against the UserMaster form.
                                strData.Append("," + SessionInformation.UserMasterId);
                                isUserRestriction = true;
                            }
                            #region  IG or I User Restriction
                            // Item-side user test, appending to the same list in this party path.
                            if (SessionInformation.UserMasterId > 0 && !SessionInformation.ConsiderRestrictionDataAsAllowed &&
                            ((formId == Convert.ToInt16(GlobalRepository.FormId.ItemMaster) || formId == Convert.ToInt16(GlobalRepository.FormId.ItemGroupMaster))
                             && ((count2 != 0 &&
                                  (count1 != 0 || (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))) ||
                                 (count2 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted &&
                                  (count1 != 0 || (count1 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))))) ||
                                (formId == Convert.ToInt16(GlobalRepository.FormId.ItemGroupMaster) && formId != Convert.ToInt16(GlobalRepository.FormId.ItemMaster) &&
                                 SessionInformation.ConsiderRestrictionDataAsAllowed && count1 == 0 && count2 == 0 && !SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted))
                            {
                                // If both user tests pass, the user id appears twice in the list,
                                // and an IN list treats duplicates as one entry.
                                strData.Append("," + SessionInformation.UserMasterId);
                                isItemUserRestriction = true;
                            }
                            #endregion

                            // Closes the IN list and limits matching rows to the six
                            // account-master FormIds, in both the context and user entries.
                            strData.Append(") AND FormId IN ( " + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + "," + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + "," + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + "," + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + "," + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + "," + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ")");
                        }
                        // Shared end of the reverse subquery for both paths: the restricting form
                        // must be formId, and the final parenthesis closes the subquery.
                        strData.Append(" AND RestrictFormId = " + formId + ")");
                    }
                    else
                    {
                        // Per-id form: each nonzero context id below adds a forward and a reverse
                        // Not In subquery, and the clauses are chained with And. The user flags
                        // stay false here, so the user section writes all of its own clauses.
                        if (_companyMasterId != 0)
                        {
                            // The company clause opens the per-id text, so unlike the clauses
                            // after it, it needs no And joiner.
                            strData.Append(" " + uniqueMasterId);
                            strData.Append(" Not In ");
                            // Forward check: the candidate must not be an object the company
                            // restricts under the CompanyMaster form.
                            strData.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                            strData.Append(_companyMasterId);
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.CompanyMaster));
                            // For party filtering a single append closes both the FormId IN list
                            // and the subquery. The other path closes the subquery right after
                            // formId.
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                            }
                            else
                            {
                                // Non-party forward subquery ends after the form id, e.g. ' And
                                // FormId = 30) '.
                                strData.Append(" And FormId = ");
                                strData.Append(formId + ") ");
                            }
                            // Reverse check: the candidate must not have restricted this company.
                            // The two columns swap roles relative to the forward subquery.
                            strData.Append(" And " + uniqueMasterId + " Not In ");
                            strData.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                            strData.Append(_companyMasterId);
                            // Party filtering accepts any of the six account forms as FormId of
                            // the reverse rows; only the IN list is closed here.
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ") ");
                            }
                            else
                            {
                                // Non-party reverse rows must carry the CompanyMaster form,
                                // written as an IN list with a single entry.
                                strData.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.CompanyMaster) + ")");
                            }
                            // Both reverse variants end with the same RestrictFormId = formId
                            // filter and the closing parenthesis.
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(formId + ") ");
                        }
                        // Branch, division, category, item and book follow the company pattern,
                        // each with its own master form.
                        if (_branchGodownMasterId != 0)
                        {
                            // strData is non-empty here only if the company clause ran. With
                            // company 0, the branch clause starts the text with no And; each later
                            // clause uses the same length test.
                            if (strData.Length > 0)
                            {
                                strData.Append(" And ");
                            }
                            // The forward branch check mirrors the company one, with BranchMaster
                            // as the restricting form.
                            strData.Append(" " + uniqueMasterId + " Not In ");
                            strData.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                            strData.Append(_branchGodownMasterId);
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.BranchMaster));
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                            }
                            else
                            {
                                strData.Append(" And FormId = ");
                                strData.Append(formId + ") ");
                            }
                            strData.Append(" And " + uniqueMasterId + " Not In ");
                            strData.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                            strData.Append(_branchGodownMasterId);
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ") ");
                            }
                            else
                            {
                                // BranchMaster is the FormId the reverse rows must carry for the
                                // branch id in non-party filtering.
                                strData.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.BranchMaster) + ")");
                            }
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(formId + ") ");
                        }
                        // Division comes before category in this chain. Both write the same
                        // two-subquery shape as the company clause.
                        if (_divisionMasterId != 0)
                        {
                            if (strData.Length > 0)
                            {
                                strData.Append(" And ");
                            }
                            strData.Append(" " + uniqueMasterId + " Not In ");
                            strData.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                            strData.Append(_divisionMasterId);
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.DivisionMaster));
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                            }
                            else
                            {
                                strData.Append(" And FormId = ");
                                strData.Append(formId + ") ");
                            }
                            strData.Append(" And " + uniqueMasterId + " Not In ");
                            strData.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                            strData.Append(_divisionMasterId);
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ") ");
                            }
                            else
                            {
                                strData.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.DivisionMaster) + ")");
                            }
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(formId + ") ");
                        }
                        // The category pair uses CategoryMaster on both sides for non-party
                        // filtering and the six account forms for party filtering.
                        if (_categoryMasterId != 0)
                        {
                            if (strData.Length > 0)
                            {
                                strData.Append(" And ");
                            }
                            strData.Append(" " + uniqueMasterId + " Not In ");
                            strData.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                            strData.Append(_categoryMasterId);
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.CategoryMaster));
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                            }
                            else
                            {
                                strData.Append(" And FormId = ");
                                strData.Append(formId + ") ");
                            }
                            strData.Append(" And " + uniqueMasterId + " Not In ");
                            strData.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                            strData.Append(_categoryMasterId);
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ") ");
                            }
                            else
                            {
                                strData.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.CategoryMaster) + ")");
                            }
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(formId + ") ");
                        }
                        // The party account is handled the same way whether or not
                        // isPartyRestriction is set. Its forward rows may use any account form as
                        // RestrictFormId and its reverse rows any account form as FormId; the
                        // other side of each pair is always formId.
                        if (_partyAccountMasterId != 0)
                        {
                            if (strData.Length > 0)
                            {
                                strData.Append(" And ");
                            }
                            strData.Append(" " + uniqueMasterId + " Not In ");
                            strData.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                            strData.Append(_partyAccountMasterId);
                            // The account-form list is written on the RestrictFormId side, and the
                            // single FormId = formId filter follows it.
                            strData.Append(" And RestrictFormId In(" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")");
                            strData.Append(" And FormId = ");
                            strData.Append(formId + ") ");
                            strData.Append(" And " + uniqueMasterId + " Not In ");
                            strData.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                            strData.Append(_partyAccountMasterId);
                            // Reverse party subquery: FormId may be any account form and
                            // RestrictFormId must be formId.
                            strData.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")");
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(formId + ") ");
                        }
                        // The item clause follows the company pattern with ItemMaster as its form.
                        if (_itemMasterId != 0)
                        {
                            if (strData.Length > 0)
                            {
                                strData.Append(" And ");
                            }
                            strData.Append(" " + uniqueMasterId + " Not In ");
                            strData.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                            strData.Append(_itemMasterId);
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster));
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                            }
                            else
                            {
                                strData.Append(" And FormId = ");
                                strData.Append(formId + ") ");
                            }
                            strData.Append(" And " + uniqueMasterId + " Not In ");
                            strData.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                            strData.Append(_itemMasterId);
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ") ");
                            }
                            else
                            {
                                strData.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.ItemMaster) + ")");
                            }
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(formId + ") ");
                        }
                        // The book clause is written whenever the book field is nonzero, with
                        // BookMaster as its form. This is separate from the BM. prefix, which is
                        // chosen from formId.
                        if (_bookMasterId != 0)
                        {
                            if (strData.Length > 0)
                            {
                                strData.Append(" And ");
                            }
                            strData.Append(" " + uniqueMasterId + " Not In ");
                            strData.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                            strData.Append(_bookMasterId);
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.BookMaster));
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                            }
                            else
                            {
                                strData.Append(" And FormId = ");
                                strData.Append(formId + ") ");
                            }
                            strData.Append(" And " + uniqueMasterId + " Not In ");
                            strData.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                            strData.Append(_bookMasterId);
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ") ");
                            }
                            else
                            {
                                strData.Append(" And FormId In(" + Convert.ToInt16(GlobalRepository.FormId.BookMaster) + ")");
                            }
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(formId + ") ");
                        }
                        // The cost-group pair has its own shape. Both subqueries filter
                        // RestrictFormId on CostGroupMaster and apply the formId or party FormId
                        // filter. The first selects MasterId by RestrictedObjectId, and the second
                        // selects RestrictedObjectId by MasterId.
                        if (_costGroupMasterId != 0)
                        {
                            if (strData.Length > 0)
                            {
                                strData.Append(" And ");
                            }
                            strData.Append(" " + uniqueMasterId + " Not In ");
                            strData.Append("(Select MasterId From RestrictionMaster Where RestrictedObjectId = ");
                            strData.Append(_costGroupMasterId);
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.CostGroupMaster));
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                            }
                            else
                            {
                                strData.Append(" And FormId = ");
                                strData.Append(formId + ") ");
                            }
                            // The second subquery repeats the CostGroupMaster restricting form and
                            // the same FormId filter, so only its matched and selected columns
                            // differ from the first.
                            strData.Append(" And " + uniqueMasterId + " Not In ");
                            strData.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                            strData.Append(_costGroupMasterId);
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.CostGroupMaster));
                            if (isPartyRestriction)
                            {
                                strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                            }
                            else
                            {
                                strData.Append(" And FormId = ");
                                strData.Append(formId + ") ");
                            }
                        }
                        // The per-id form writes the source-form restriction in the forward
                        // direction only, with FormId = formId even for party filtering. It tests
                        // SourceFormId != 0, where the combined form tests > 0.
                        if (SourceFormId != 0)
                        {
                            if (strData.Length > 0)
                            {
                                strData.Append(" And ");
                            }
                            // Matches rows whose MasterId is SourceFormId under the FormRestrict
                            // restricting form.
                            strData.Append("  " + uniqueMasterId);
                            strData.Append(" Not In ");
                            strData.Append("(Select RestrictedObjectId From RestrictionMaster Where MasterId = ");
                            strData.Append(SourceFormId);
                            strData.Append(" And RestrictFormId = ");
                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.FormRestrict));
                            strData.Append(" And FormId = ");
                            strData.Append(formId + ") ");
                        }
                    }
                    // The user section runs only for a user id above zero. With UserMasterId 0 the
                    // result holds only the context clauses.
                    if (SessionInformation.UserMasterId > 0)
                    {
                        // Both strings start empty and are set by the if/else right after, so
                        // every later use sees one of the two pairs.
                        string strNotIN = string.Empty;
                        string strORAND = string.Empty;
                        // strNotIN and strORAND flip the count-driven user clauses. When data is
                        // not treated as allowed, they give Not In joined by AND; with
                        // ConsiderRestrictionDataAsAllowed, they give In joined by OR, so a row
                        // passes when it is listed rather than when it is absent. strORAND has no
                        // surrounding spaces and relies on the ') ' before it and the space after
                        // it.
                        if (!SessionInformation.ConsiderRestrictionDataAsAllowed)
                        {
                            strNotIN = "Not In";
                            strORAND = "AND";
                        }
                        else
                        {
                            strNotIN = "In";
                            strORAND = "OR";
                        }
                        // The joiner is added only when neither flag is set and some text already
                        // precedes. With an empty strData, as when no context id was set, the user
                        // clauses start the result.
                        if (!isItemUserRestriction && !isUserRestriction && strData.Length > 0)
                        {
                            strData.Append(" And ");
                        }

                        #region  User Restriction End
                        /*** users full data / overall data combined****/
                        if (!isItemUserRestriction &&
                            (formId == Convert.ToInt16(GlobalRepository.FormId.ItemMaster) || formId == Convert.ToInt16(GlobalRepository.FormId.ItemGroupMaster)))
                        {
                            // Handles item and item-group forms whose user rows were not merged
                            // above. When data is not treated as allowed, the clauses test the
                            // column expression itself. The else branch tests
                            // IGM.ItemGroupMasterId instead, and for ItemMaster also ItemMasterId.
                            if (!SessionInformation.ConsiderRestrictionDataAsAllowed)
                            {
                                // The first clause depends on count1. Nonzero gives the column Not
                                // In the user's forward rows. Zero with R set gives IN, so the
                                // column must be among those rows. Zero without R gives NOT IN,
                                // the same test as the nonzero case in this path. Each variant
                                // opens a ' ( ' group that the count2 clause closes.
                                if (count1 != 0)
                                {
                                    // The column, a space and 'Not In' go straight before the
                                    // subquery's parenthesis, e.g. ' ( GM.ItemMasterId Not
                                    // In(Select RestrictedObjectId ...'.
                                    strData.Append(" ( " + uniqueMasterId + " " + strNotIN);
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }
                                    else
                                    {
                                        strData.Append(" And FormId = ");
                                        strData.Append(formId + ") ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    // count1 zero with
                                    // ConsiderRestrictionUnSelectedDataAsRestricted set: the
                                    // candidate must appear among the user's forward rows for this
                                    // form.
                                    strData.Append(" ( " + uniqueMasterId + " IN");
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }
                                    else
                                    {
                                        strData.Append(" And FormId = ");
                                        strData.Append(formId + ") ");
                                    }
                                }
                                else
                                {
                                    // count1 zero without that setting: the same exclusion as a
                                    // nonzero count1, written as NOT IN.
                                    strData.Append(" ( " + uniqueMasterId + " NOT IN");
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }
                                    else
                                    {
                                        strData.Append(" And FormId = ");
                                        strData.Append(formId + ") ");
                                    }
                                }
                                // The second clause checks the reverse rows, where MasterId is the
                                // candidate and RestrictedObjectId is the user under FormId
                                // UserMaster. The joiner depends on count1: nonzero uses strORAND,
                                // and zero uses OR when R is set and AND otherwise. Example: R
                                // set, count1 0, count2 4 gives ' ( col IN(...) OR  col Not
                                // In(...) ) '.
                                if (count2 != 0)
                                {
                                    if (strData.Length > 0)
                                    {
                                        if (count1 != 0)
                                        {
                                            // strORAND is AND in this path, so two nonzero counts
                                            // require both exclusions.
                                            strData.Append(strORAND);
                                        }
                                        else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                        {
                                            strData.Append(" OR ");
                                        }
                                        else
                                        {
                                            strData.Append(" AND ");
                                        }
                                    }
                                    // The closing ') ) ' ends both the subquery and the group
                                    // opened by the count1 clause. The party variant's ')) )' also
                                    // closes the account-form IN list.
                                    strData.Append(" " + uniqueMasterId + " " + strNotIN);
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                    }
                                    else
                                    {
                                        strData.Append(" And RestrictFormId = ");
                                        strData.Append(formId + ") ) ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    // count2 zero with R set: the reverse rows are required with
                                    // IN and joined by a bare 'OR', which relies on the ') '
                                    // ending the previous clause.
                                    if (strData.Length > 0)
                                    {
                                        strData.Append("OR");
                                    }
                                    strData.Append(" " + uniqueMasterId + " IN");
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                    }
                                    else
                                    {
                                        strData.Append(" And RestrictFormId = ");
                                        strData.Append(formId + ") ) ");
                                    }
                                }
                                else
                                {
                                    // count2 zero with R clear: the reverse rows are excluded with
                                    // NOT IN. With both counts zero the result is ' ( col NOT
                                    // IN(...) AND col NOT IN(...) ) '.
                                    if (strData.Length > 0)
                                    {
                                        strData.Append("AND");
                                    }
                                    strData.Append(" " + uniqueMasterId + " NOT IN");
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                    }
                                    else
                                    {
                                        strData.Append(" And RestrictFormId = ");
                                        strData.Append(formId + ") ) ");
                                    }
                                }
                            }
                            else
                            {

                                // Allowed-data path for item forms. The clauses test
                                // IGM.ItemGroupMasterId against the user's rows stored under
                                // ItemGroupMaster, whatever formId is for non-party filtering, and
                                // open a double ' (( ' group.
                                if (count1 != 0)
                                {
                                    // The group column is the fixed text IGM.ItemGroupMasterId,
                                    // not the column expression, so the surrounding query must
                                    // expose an IGM alias for this text to resolve. strNotIN is In
                                    // here.
                                    strData.Append(" (( IGM.ItemGroupMasterId " + strNotIN);
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }
                                    else
                                    {
                                        strData.Append(" And FormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    // count1 zero with R set: the item group must be among the
                                    // user's forward rows.
                                    strData.Append(" (( IGM.ItemGroupMasterId IN ");
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }
                                    else
                                    {
                                        strData.Append(" And FormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ");
                                    }
                                }
                                else
                                {
                                    // count1 zero with R clear: the item group must not be among
                                    // the user's forward rows.
                                    strData.Append(" (( IGM.ItemGroupMasterId NOT IN");
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }
                                    else
                                    {
                                        strData.Append(" And FormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ");
                                    }
                                }
                                // The reverse clause closes only the inner parenthesis with ') )
                                // '. The outer one is closed by the ItemMaster clauses or by the
                                // lone ')' for ItemGroupMaster.
                                if (count2 != 0)
                                {
                                    if (strData.Length > 0)
                                    {
                                        if (count1 != 0)
                                        {
                                            strData.Append(strORAND);
                                        }
                                        else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                        {
                                            strData.Append(" OR ");
                                        }
                                        else
                                        {
                                            strData.Append(" AND ");
                                        }
                                    }
                                    // Reverse item-group rows: MasterId is the group and
                                    // RestrictedObjectId is the user under FormId UserMaster. For
                                    // non-party filtering RestrictFormId is ItemGroupMaster. With
                                    // count1 nonzero the joiner is strORAND, which is OR here.
                                    strData.Append(" IGM.ItemGroupMasterId " + strNotIN);
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                    }
                                    else
                                    {
                                        strData.Append(" And RestrictFormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ) ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    if (strData.Length > 0)
                                    {
                                        strData.Append(" OR ");
                                    }
                                    // count2 zero with R set: the reverse group rows are required
                                    // with IN and joined with ' OR '.
                                    strData.Append(" IGM.ItemGroupMasterId IN ");
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                    }
                                    else
                                    {
                                        strData.Append(" And RestrictFormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ) ");
                                    }
                                }
                                else
                                {
                                    if (strData.Length > 0)
                                    {
                                        strData.Append(" AND ");
                                    }
                                    // count2 zero with R clear: the reverse group rows are
                                    // excluded with NOT IN and joined with ' AND '.
                                    strData.Append(" IGM.ItemGroupMasterId NOT IN ");
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                    }
                                    else
                                    {
                                        strData.Append(" And RestrictFormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster) + ") ) ");
                                    }
                                }

                                // ItemMaster forms add a second group that tests ItemMasterId,
                                // with count3 and count4 playing the roles count1 and count2 play
                                // for the group test. The count3 choice also decides how this
                                // group joins the item-group part.
                                if (formId == Convert.ToInt16(GlobalRepository.FormId.ItemMaster))
                                {
                                    if (count3 != 0)
                                    {
                                        // A nonzero count3 joins with OR and uses strNotIN, which
                                        // is In here, so either the group test or the item test
                                        // can satisfy the combined condition.
                                        strData.Append(" OR ( ItemMasterId " + strNotIN);
                                        strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And MasterId = ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction)
                                        {
                                            strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                        }
                                        else
                                        {
                                            strData.Append(" And FormId = ");
                                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster) + ") ");
                                        }
                                    }
                                    else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                    {
                                        strData.Append(" OR ( ItemMasterId IN ");
                                        strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And MasterId = ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction)
                                        {
                                            strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                        }
                                        else
                                        {
                                            strData.Append(" And FormId = ");
                                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster) + ") ");
                                        }
                                    }
                                    else
                                    {
                                        // count3 zero with R clear joins with AND instead, e.g. '
                                        // AND ( ItemMasterId NOT IN ', so both the group and item
                                        // exclusions must hold.
                                        strData.Append(" AND ( ItemMasterId NOT IN ");
                                        strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And MasterId = ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction)
                                        {
                                            strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                        }
                                        else
                                        {
                                            strData.Append(" And FormId = ");
                                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster) + ") ");
                                        }
                                    }

                                    // The count4 joiner follows count3 the same way: strORAND (OR
                                    // here) when count3 is nonzero, OR when R is set, AND
                                    // otherwise.
                                    if (count4 != 0)
                                    {
                                        if (strData.Length > 0)
                                        {
                                            if (count3 != 0)
                                            {
                                                strData.Append(strORAND);
                                            }
                                            else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                            {
                                                strData.Append(" OR ");
                                            }
                                            else
                                            {
                                                strData.Append(" AND ");
                                            }
                                        }
                                        // Reverse item rows: MasterId is the item and
                                        // RestrictedObjectId is the user. The closing ') ) )' ends
                                        // the subquery, the ItemMasterId group and the outer ' ((
                                        // ' group.
                                        strData.Append(" ItemMasterId " + strNotIN);
                                        strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And RestrictedObjectId= ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction)
                                        {
                                            strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ))");
                                        }
                                        else
                                        {
                                            strData.Append(" And RestrictFormId = ");
                                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster) + ") ) )");
                                        }
                                    }
                                    else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                    {
                                        if (strData.Length > 0)
                                        {
                                            strData.Append("OR");
                                        }
                                        // count4 zero with R set requires the reverse item rows,
                                        // joined by a bare 'OR' after the preceding ') '.
                                        strData.Append(" ItemMasterId IN ");
                                        strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And RestrictedObjectId= ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction)
                                        {
                                            strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ))");
                                        }
                                        else
                                        {
                                            strData.Append(" And RestrictFormId = ");
                                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster) + ") ) )");
                                        }
                                    }
                                    else
                                    {
                                        if (strData.Length > 0)
                                        {
                                            strData.Append("AND");
                                        }
                                        strData.Append(" ItemMasterId NOT IN ");
                                        strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And RestrictedObjectId= ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        if (isPartyRestriction)
                                        {
                                            strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ))");
                                        }
                                        else
                                        {
                                            strData.Append(" And RestrictFormId = ");
                                            strData.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster) + ") ) )");
                                        }
                                    }
                                }
                                else
                                {
                                    // ItemGroupMaster forms have no item-level clauses, so this
                                    // closes the outer parenthesis left open by the ' (( ' group.
                                    strData.Append(")");
                                }
                            }
                        }
                        else if (!isUserRestriction &&
                            (isPartyRestriction || formId == Convert.ToInt16(GlobalRepository.FormId.AccountGroupMaster)))
                        {
                            // Handles party and account-group filtering when the user pair was not
                            // merged above. The not-allowed path mirrors the item case on the
                            // column expression itself.
                            if (!SessionInformation.ConsiderRestrictionDataAsAllowed)
                            {
                                if (count1 != 0)
                                {
                                    // For party filtering the forward user rows may carry any
                                    // account form as FormId. Otherwise FormId must equal formId,
                                    // which in this branch is AccountGroupMaster.
                                    strData.Append(" ( " + uniqueMasterId + " " + strNotIN);
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }
                                    else
                                    {
                                        strData.Append(" And FormId = ");
                                        strData.Append(formId + ") ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    strData.Append(" ( " + uniqueMasterId + " IN ");
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }
                                    else
                                    {
                                        strData.Append(" And FormId = ");
                                        strData.Append(formId + ") ");
                                    }
                                }
                                else
                                {
                                    strData.Append(" ( " + uniqueMasterId + " NOT IN ");
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }
                                    else
                                    {
                                        strData.Append(" And FormId = ");
                                        strData.Append(formId + ") ");
                                    }
                                }
                                // The joiner and the reverse-clause choice follow the same count
                                // rules as the item path. From the per-id form, count1 2 and
                                // count2 2 give ' ( col Not In(...) AND col Not In(...) ) '.
                                if (count2 != 0)
                                {
                                    if (strData.Length > 0)
                                    {
                                        if (count1 != 0)
                                        {
                                            strData.Append(strORAND);
                                        }
                                        else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                        {
                                            strData.Append(" OR ");
                                        }
                                        else
                                        {
                                            strData.Append(" AND ");
                                        }
                                    }
                                    strData.Append(" " + uniqueMasterId + " " + strNotIN);
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                    }
                                    else
                                    {
                                        strData.Append(" And RestrictFormId = ");
                                        strData.Append(formId + ") ) ");
                                    }
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    // count2 zero with R set: the reverse rows are required with
                                    // IN and joined with ' OR '.
                                    if (strData.Length > 0)
                                    {
                                        strData.Append(" OR ");
                                    }
                                    strData.Append(" " + uniqueMasterId + " IN ");
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                    }
                                    else
                                    {
                                        strData.Append(" And RestrictFormId = ");
                                        strData.Append(formId + ") ) ");
                                    }
                                }
                                else
                                {
                                    // count2 zero with R clear: the reverse rows are excluded with
                                    // NOT IN and joined with ' AND '.
                                    if (strData.Length > 0)
                                    {
                                        strData.Append(" AND ");
                                    }
                                    strData.Append(" " + uniqueMasterId + " NOT IN ");
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    if (isPartyRestriction)
                                    {
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                    }
                                    else
                                    {
                                        strData.Append(" And RestrictFormId = ");
                                        strData.Append(formId + ") ) ");
                                    }
                                }
                            }
                            else
                            {
                                // Allowed-data path for accounts. It tests
                                // AGM.AccountGroupMasterId and opens a double ' (( ' group. Unlike
                                // the item path, these subqueries always filter on the
                                // AccountGroupMaster form, even for party filtering.
                                if (count1 != 0)
                                {
                                    // The fixed AGM. alias means the surrounding query must expose
                                    // that alias for the text to resolve. strNotIN is In here.
                                    strData.Append(" (( AGM.AccountGroupMasterId " + strNotIN);
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    strData.Append(" And FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ");
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    strData.Append(" (( AGM.AccountGroupMasterId IN ");
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    strData.Append(" And FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ");
                                }
                                else
                                {
                                    strData.Append(" (( AGM.AccountGroupMasterId NOT IN ");
                                    strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And MasterId = ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    strData.Append(" And FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ");
                                }
                                // The reverse group clause closes the inner parenthesis with ') )
                                // ', leaving the outer one for the AccountMasterId clauses or the
                                // lone ')'.
                                if (count2 != 0)
                                {
                                    if (strData.Length > 0)
                                    {
                                        if (count1 != 0)
                                        {
                                            strData.Append(strORAND);
                                        }
                                        else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                        {
                                            strData.Append(" OR ");
                                        }
                                        else
                                        {
                                            strData.Append(" AND ");
                                        }
                                    }
                                    // For the reverse group rows, RestrictFormId is
                                    // AccountGroupMaster, with no account-form list.
                                    strData.Append(" AGM.AccountGroupMasterId " + strNotIN);
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    strData.Append(" And RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ) ");
                                }
                                else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                {
                                    if (strData.Length > 0)
                                    {
                                        strData.Append(" OR ");
                                    }
                                    strData.Append(" AGM.AccountGroupMasterId IN ");
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    strData.Append(" And RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ) ");
                                }
                                else
                                {
                                    if (strData.Length > 0)
                                    {
                                        strData.Append(" AND ");
                                    }
                                    strData.Append(" AGM.AccountGroupMasterId NOT IN ");
                                    strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                    strData.Append(" And RestrictedObjectId= ");
                                    strData.Append(SessionInformation.UserMasterId);
                                    strData.Append(" And RestrictFormId = ");
                                    strData.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) + ") ) ");
                                }

                                // Only party filtering adds the AccountMasterId group. It is
                                // driven by count3 and count4 and matched against any of the six
                                // account forms.
                                if (isPartyRestriction)
                                {
                                    if (count3 != 0)
                                    {
                                        // A nonzero count3 joins with OR and uses strNotIN, which
                                        // is In in this path.
                                        strData.Append(" OR ( AccountMasterId " + strNotIN);
                                        strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And MasterId = ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }
                                    else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                    {
                                        strData.Append(" OR ( AccountMasterId IN ");
                                        strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And MasterId = ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }
                                    else
                                    {
                                        // count3 zero with R clear joins with AND and excludes the
                                        // user's forward account rows.
                                        strData.Append(" AND ( AccountMasterId NOT IN ");
                                        strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And MasterId = ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                    }

                                    // The count4 joiner follows count3 as in the item path.
                                    if (count4 != 0)
                                    {
                                        if (strData.Length > 0)
                                        {
                                            if (count3 != 0)
                                            {
                                                strData.Append(strORAND);
                                            }
                                            else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                            {
                                                strData.Append(" OR ");
                                            }
                                            else
                                            {
                                                strData.Append(" AND ");
                                            }
                                        }
                                        // Reverse account rows: MasterId is the account,
                                        // RestrictedObjectId is the user, and RestrictFormId is
                                        // any account form. The closing ')) ))' ends the IN list,
                                        // the subquery, the AccountMasterId group and the outer
                                        // group.
                                        strData.Append(" AccountMasterId " + strNotIN);
                                        strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And RestrictedObjectId= ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ))");
                                    }
                                    else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                    {
                                        if (strData.Length > 0)
                                        {
                                            strData.Append(" OR ");
                                        }
                                        strData.Append(" AccountMasterId IN ");
                                        strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And RestrictedObjectId= ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ))");
                                    }
                                    else
                                    {
                                        if (strData.Length > 0)
                                        {
                                            strData.Append(" AND ");
                                        }
                                        strData.Append(" AccountMasterId NOT IN ");
                                        strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                        strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                        strData.Append(" And RestrictedObjectId= ");
                                        strData.Append(SessionInformation.UserMasterId);
                                        strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ))");
                                    }
                                }
                                else
                                {
                                    // Account-group forms without party filtering close the outer
                                    // parenthesis here, so the text ends after the group clauses.
                                    strData.Append(")");
                                }
                            }
                        }
                        else if (!isItemUserRestriction && !isUserRestriction)
                        {
                            // Covers forms outside the item and account paths when neither flag is
                            // set. It applies the same three-way count1 and count2 choice to the
                            // column expression, with strNotIN set by the allowed-data setting.
                            if (count1 != 0)
                            {
                                strData.Append(" ( " + uniqueMasterId + " " + strNotIN);
                                strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                strData.Append(" And MasterId = ");
                                strData.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction)
                                {
                                    strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                }
                                else
                                {
                                    strData.Append(" And FormId = ");
                                    strData.Append(formId + ") ");
                                }
                            }
                            else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                            {
                                // count1 zero with R set makes the user's forward rows a
                                // requirement.
                                strData.Append(" ( " + uniqueMasterId + " IN");
                                strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                strData.Append(" And MasterId = ");
                                strData.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction)
                                {
                                    strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                }
                                else
                                {
                                    strData.Append(" And FormId = ");
                                    strData.Append(formId + ") ");
                                }
                            }
                            else
                            {
                                strData.Append(" ( " + uniqueMasterId + " NOT IN");
                                strData.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                strData.Append(" And MasterId = ");
                                strData.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction)
                                {
                                    strData.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) ");
                                }
                                else
                                {
                                    strData.Append(" And FormId = ");
                                    strData.Append(formId + ") ");
                                }
                            }
                            // Example: with allowed data on, count1 5, count2 0 and R clear, the
                            // text is ' ( col In(...) AND col NOT IN(...) ) '. The first clause
                            // uses strNotIN and the second falls to the NOT IN case.
                            if (count2 != 0)
                            {

                                if (strData.Length > 0)
                                {
                                    if (count1 != 0)
                                    {
                                        strData.Append(strORAND);
                                    }
                                    else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                                    {
                                        strData.Append(" OR ");
                                    }
                                    else
                                    {
                                        strData.Append(" AND ");
                                    }
                                }
                                strData.Append(" " + uniqueMasterId + " " + strNotIN);
                                strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                strData.Append(" And RestrictedObjectId= ");
                                strData.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction)
                                {
                                    strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                }
                                else
                                {
                                    strData.Append(" And RestrictFormId = ");
                                    strData.Append(formId + ") ) ");
                                }
                            }
                            else if (SessionInformation.ConsiderRestrictionUnSelectedDataAsRestricted)
                            {
                                // R set with count2 zero: the reverse rows are required and joined
                                // with a bare 'OR'.
                                if (strData.Length > 0)
                                {
                                    strData.Append("OR");
                                }
                                strData.Append(" " + uniqueMasterId + " IN");
                                strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                strData.Append(" And RestrictedObjectId= ");
                                strData.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction)
                                {
                                    strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                }
                                else
                                {
                                    strData.Append(" And RestrictFormId = ");
                                    strData.Append(formId + ") ) ");
                                }
                            }
                            else
                            {
                                // Both counts zero with R clear: both clauses exclude with NOT IN
                                // and join with 'AND', whatever the allowed-data setting.
                                if (strData.Length > 0)
                                {
                                    strData.Append("AND");
                                }
                                strData.Append(" " + uniqueMasterId + " NOT IN");
                                strData.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                strData.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                strData.Append(" And RestrictedObjectId= ");
                                strData.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction)
                                {
                                    strData.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster) + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster) + ")) )");
                                }
                                else
                                {
                                    strData.Append(" And RestrictFormId = ");
                                    strData.Append(formId + ") ) ");
                                }
                            }
                        }
                        #endregion end user restriction
                    }



                    // Item-group layer expansion. When the built text mentions ItemGroupMasterId,
                    // the whole condition is copied three times with that name replaced by Layer1,
                    // Layer2 and Layer3 versions. In this not-allowed branch the name can come
                    // only from the column expression, since the IGM. clauses are written only
                    // when data is allowed.
                    if (!SessionInformation.ConsiderRestrictionDataAsAllowed)
                    {
                        if ((formId == Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster)
                            || formId == Convert.ToInt32(GlobalRepository.FormId.ItemMaster)) && strData.Length>0 && strData.ToString().Contains("ItemGroupMasterId"))
                        {
                            // Replace runs on the full text, so context subqueries and user
                            // clauses are repeated for each layer. For example, 'ItemGroupMasterId
                            // Not In (...)' becomes 'Layer1ItemGroupMasterId Not In (...) AND
                            // Layer2...' and so on.
                            string strQuery = strData.ToString();
                            strData = new StringBuilder();
                            // The builder is replaced rather than appended to, and each copy is
                            // made from the saved text, so no copy contains another.
                            strData.Append(strQuery.Replace("ItemGroupMasterId", "Layer1ItemGroupMasterId"));
                            // Copies are joined with ' AND ', so the condition must hold for every
                            // layer's column.
                            strData.Append(" AND " + strQuery.Replace("ItemGroupMasterId", "Layer2ItemGroupMasterId"));
                            strData.Append(" AND " + strQuery.Replace("ItemGroupMasterId", "Layer3ItemGroupMasterId"));
                        }
                    }
                    else if (formId == Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster)
                             || formId == Convert.ToInt32(GlobalRepository.FormId.ItemMaster))
                    {
                        // In allowed mode the name may come from the column expression or from the
                        // IGM. clauses written above.
                        if (strData.Length>0 && strData.ToString().Contains("ItemGroupMasterId"))
                        {
                            string strQuery = strData.ToString();
                            strData = new StringBuilder();
                            // Allowed mode joins the copies with OR and wraps them in parentheses.
                            // SQL evaluates AND before OR, so the wrapper keeps the three copies
                            // as one term when more conditions are added around it.
                            strData.Append("(");
                            strData.Append(strQuery.Replace("ItemGroupMasterId", "Layer1ItemGroupMasterId"));
                            strData.Append(" OR " + strQuery.Replace("ItemGroupMasterId", "Layer2ItemGroupMasterId"));
                            strData.Append(" OR " + strQuery.Replace("ItemGroupMasterId", "Layer3ItemGroupMasterId"));
                            strData.Append(")");
                        }
                    }

                    // Account-group expansion works the same way over five layers. It applies to
                    // AccountGroupMaster forms or any party filtering, and here only the column
                    // expression can supply the name.
                    if (!SessionInformation.ConsiderRestrictionDataAsAllowed)
                    {
                        if ((formId == Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster) || isPartyRestriction)
                            && strData.Length>0 && strData.ToString().Contains("AccountGroupMasterId"))
                        {
                            // Each of the five copies is taken from the text left by the
                            // item-group step, so the expansions compose in a fixed order.
                            string strQuery = strData.ToString();
                            strData = new StringBuilder();
                            strData.Append(strQuery.Replace("AccountGroupMasterId", "Layer1AccountGroupMasterId"));
                            strData.Append(" AND " + strQuery.Replace("AccountGroupMasterId", "Layer2AccountGroupMasterId"));
                            strData.Append(" AND " + strQuery.Replace("AccountGroupMasterId", "Layer3AccountGroupMasterId"));
                            strData.Append(" AND " + strQuery.Replace("AccountGroupMasterId", "Layer4AccountGroupMasterId"));
                            // Five AND-joined copies mean the condition must hold for every one of
                            // the five account-group layers.
                            strData.Append(" AND " + strQuery.Replace("AccountGroupMasterId", "Layer5AccountGroupMasterId"));
                        }
                    }
                    else if ((formId == Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster)
                             || isPartyRestriction)
                            && strData.Length>0 && strData.ToString().Contains("AccountGroupMasterId"))
                    {
                        // In allowed mode the name may also come from the AGM. clauses written for
                        // accounts.
                        string strQuery = strData.ToString();
                        strData = new StringBuilder();
                        // The opening parenthesis pairs with the closing one after the fifth copy,
                        // keeping the OR chain together.
                        strData.Append("(");
                        strData.Append(strQuery.Replace("AccountGroupMasterId", "Layer1AccountGroupMasterId"));
                        strData.Append(" OR " + strQuery.Replace("AccountGroupMasterId", "Layer2AccountGroupMasterId"));
                        strData.Append(" OR " + strQuery.Replace("AccountGroupMasterId", "Layer3AccountGroupMasterId"));
                        strData.Append(" OR " + strQuery.Replace("AccountGroupMasterId", "Layer4AccountGroupMasterId"));
                        strData.Append(" OR " + strQuery.Replace("AccountGroupMasterId", "Layer5AccountGroupMasterId"));
                        strData.Append(")");
                    }

                    // Cost-group expansion over three layers applies only to the CostGroupMaster
                    // form. The CostGroupMasterId text can come only from the column expression,
                    // since every clause above writes the cost-group id as a number.
                    if (!SessionInformation.ConsiderRestrictionDataAsAllowed)
                    {
                        if (formId == Convert.ToInt32(GlobalRepository.FormId.CostGroupMaster) &&
                            strData.Length > 0 && strData.ToString().Contains("CostGroupMasterId"))
                        {
                            // Same replace-and-join as the item-group step, joined with AND.
                            string strQuery = strData.ToString();
                            strData = new StringBuilder();
                            strData.Append(strQuery.Replace("CostGroupMasterId", "Layer1CostGroupMasterId"));
                            strData.Append(" AND " + strQuery.Replace("CostGroupMasterId", "Layer2CostGroupMasterId"));
                            strData.Append(" AND " + strQuery.Replace("CostGroupMasterId", "Layer3CostGroupMasterId"));
                        }
                    }
                    else if (formId == Convert.ToInt32(GlobalRepository.FormId.CostGroupMaster)
                        && strData.Length > 0 && strData.ToString().Contains("CostGroupMasterId"))
                    {
                        // Allowed mode joins the cost-group copies with OR inside one pair of
                        // parentheses.
                        string strQuery = strData.ToString();
                        strData = new StringBuilder();
                        strData.Append("(");
                        strData.Append(strQuery.Replace("CostGroupMasterId", "Layer1CostGroupMasterId"));
                        strData.Append(" OR " + strQuery.Replace("CostGroupMasterId", "Layer2CostGroupMasterId"));
                        strData.Append(" OR " + strQuery.Replace("CostGroupMasterId", "Layer3CostGroupMasterId"));
                        strData.Append(")");
                    }

                    // Returns the text after the three expansion steps. Each step works on what
                    // the previous one left, in the order item group, account group, cost group.
                    return strData.ToString();
                }
                else
                {
                    // Reached only for a null or empty column expression.
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                // Rethrows the caught exception unchanged, keeping its stack trace. Nothing is
                // cleaned up or logged here.
                throw;
            }
        }
        #endregion
    }
}
