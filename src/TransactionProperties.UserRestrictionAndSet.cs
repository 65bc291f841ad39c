/*
 * Builds user-restriction filters over the RestrictionMaster table, and copies matching property
 * values from another object onto this one. GenerateRestrictString reads the current user and
 * restriction mode from SessionInformation. It returns parenthesised Select fragments joined by "
 * | ", or an empty string for a user id of zero or less. Set walks the properties of any source
 * object and asks Contains whether this type has a property of the same name, ignoring case. For
 * each match it hands the value to SetValue, which writes it through the TypeDescriptor. Each of
 * the three fetches the property descriptors afresh, so they share no state.
 */
using System;
using System.ComponentModel;

namespace VellaNo.Global
{
    public partial class TransactionProperties
    {

        public delegate void SetTransactionType();

       
        /// <summary>
        /// Each string field below starts as String.Empty rather than null.
        /// </summary>
        private String _advanceTaxAdjustmentDeletedIds = String.Empty;
        private String _barCodebatchNoOrPackingNo = string.Empty;
        private String _barCodeValueSeparator = string.Empty;
        private String _referenceNo = string.Empty;
        private String _godownName = string.Empty;
        private String _batchNo = string.Empty;
        private String _identity = string.Empty;
        private string _designNo = string.Empty;
        private string _rateFormulaForName = String.Empty;
        private string _rateFormulaTypeName = String.Empty;
        private string _supervisorName = String.Empty;
        private string _operatorName = String.Empty;
        private string _tableName = String.Empty;
        private string _formMode = String.Empty;
        private string _fileName = string.Empty;

        /// <summary>
        /// Returns the restriction fragments for the current session user on the form given by
        /// formId. Which branch runs depends on formId, isPartyRestriction and
        /// SessionInformation.ConsiderRestrictionDataAsAllowed. Each fragment is a parenthesised
        /// Select against RestrictionMaster with the user id and form ids written in as numbers.
        /// When isPartyRestriction is true, the form filter becomes an In list of the six
        /// account-master form ids (general, supplier, customer, prospect, competitor, employee)
        /// instead of one id.
        /// </summary>
        public string GenerateRestrictString(String uniqueMasterId, Int16 formId, bool isPartyRestriction)
        {
            try
            {
                System.Text.StringBuilder restrictString = new System.Text.StringBuilder();

                // Only a positive UserMasterId produces text; for zero or a negative id nothing is
                // appended and the caller gets an empty string.
                if (SessionInformation.UserMasterId > 0)
                {
                    if (restrictString.Length > 0) { restrictString.Append(" And "); }

                    // Item and item-group forms get their own branch: in allowed mode an
                    // item-group pair is always emitted, and ItemMaster adds a pair of its own
                    // after it.
                    if (formId == Convert.ToInt16(GlobalRepository.FormId.ItemMaster) || formId == Convert.ToInt16(GlobalRepository.FormId.ItemGroupMaster))
                    {

                        // With ConsiderRestrictionDataAsAllowed false, only one pair of subqueries
                        // is built, filtered on formId itself or on the party list.
                        if (!SessionInformation.ConsiderRestrictionDataAsAllowed)
                        {

                            // First half of a pair: rows whose MasterId is the user and whose
                            // RestrictFormId is the user-master form, returning RestrictedObjectId
                            // from the target form. The subquery's closing bracket is appended
                            // together with the form filter below, so both if/else arms must keep
                            // it or the SQL text is unbalanced.
                            restrictString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                            restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                            restrictString.Append(" And MasterId = ");
                            restrictString.Append(SessionInformation.UserMasterId);
                            if (isPartyRestriction)
                            {
                                restrictString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + ")) ");
                            }
                            else
                            {
                                restrictString.Append(" And FormId = ");
                                restrictString.Append(formId.ToString() + ") ");
                            }

                            // Second half of the pair reads the same link stored the other way
                            // round. Here FormId is the user-master form, RestrictedObjectId is
                            // the user, RestrictFormId holds the target form, and masterid is
                            // returned. Dropping either half would lose rows that match only the
                            // other layout.
                            restrictString.Append(" | ");
                            restrictString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                            restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                            restrictString.Append(" And RestrictedObjectId= ");
                            restrictString.Append(SessionInformation.UserMasterId);
                            if (isPartyRestriction)
                            {
                                restrictString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + ")) ");
                            }
                            else
                            {
                                restrictString.Append(" And RestrictFormId = ");
                                restrictString.Append(formId.ToString() + ") ");
                            }

                        }
                        else
                        {
                            // Allowed mode: this first pair filters on ItemGroupMaster, not on
                            // formId, unless the party list replaces it, so item and item-group
                            // forms both receive it.
                            restrictString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                            restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                            restrictString.Append(" And MasterId = ");
                            restrictString.Append(SessionInformation.UserMasterId);
                            if (isPartyRestriction)
                            {
                                restrictString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + ")) ");
                            }
                            else
                            {
                                restrictString.Append(" And FormId = ");
                                restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster).ToString() + ") ");
                            }
                            restrictString.Append(" | ");
                            restrictString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                            restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                            restrictString.Append(" And RestrictedObjectId= ");
                            restrictString.Append(SessionInformation.UserMasterId);
                            if (isPartyRestriction)
                            {
                                restrictString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + "))");
                            }
                            else
                            {
                                restrictString.Append(" And RestrictFormId = ");
                                restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemGroupMaster).ToString() + ")");
                            }
                            // Only ItemMaster adds a second pair, on the ItemMaster form id.
                            // Example: ItemMaster in allowed mode with no party flag gives four
                            // subqueries (two on ItemGroupMaster, two on ItemMaster) joined by
                            // three separators; ItemGroupMaster gives just the first two.
                            if (formId == Convert.ToInt16(GlobalRepository.FormId.ItemMaster))
                            {
                                restrictString.Append(" | ");
                                restrictString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                restrictString.Append(" And MasterId = ");
                                restrictString.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction)
                                {
                                    restrictString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + ")) ");
                                }
                                else
                                {
                                    restrictString.Append(" And FormId = ");
                                    restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster).ToString() + ") ");
                                }

                                restrictString.Append(" | ");
                                restrictString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                restrictString.Append(" And RestrictedObjectId= ");
                                restrictString.Append(SessionInformation.UserMasterId);
                                if (isPartyRestriction)
                                {
                                    restrictString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + ")) ");
                                }
                                else
                                {
                                    restrictString.Append(" And RestrictFormId = ");
                                    restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.ItemMaster).ToString() + ") ");
                                }
                            }
                        }


                    }
                    else if (isPartyRestriction || formId == Convert.ToInt16(GlobalRepository.FormId.AccountGroupMaster))
                    {

                        // Strict mode for party or account-group requests builds one pair, on
                        // formId or on the party list, laid out like the item branch.
                        if (!SessionInformation.ConsiderRestrictionDataAsAllowed)
                        {

                            restrictString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                            restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                            restrictString.Append(" And MasterId = ");
                            restrictString.Append(SessionInformation.UserMasterId);
                            // Same choice as elsewhere: the flag swaps the single form id for the
                            // six-form In list.
                            if (isPartyRestriction)
                            {
                                restrictString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + ")) ");
                            }
                            else
                            {
                                restrictString.Append(" And FormId = ");
                                restrictString.Append(formId.ToString() + ") ");
                            }

                            restrictString.Append(" | ");
                            restrictString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                            restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                            restrictString.Append(" And RestrictedObjectId= ");
                            restrictString.Append(SessionInformation.UserMasterId);
                            if (isPartyRestriction)
                            {
                                restrictString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + ")) ");
                            }
                            else
                            {
                                restrictString.Append(" And RestrictFormId = ");
                                restrictString.Append(formId.ToString() + ") ");
                            }

                        }
                        else
                        {
                            // Allowed mode always emits an AccountGroupMaster pair first, whatever
                            // formId holds.
                            restrictString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                            restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                            restrictString.Append(" And MasterId = ");
                            restrictString.Append(SessionInformation.UserMasterId);
                            restrictString.Append(" And FormId = ");
                            restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster).ToString() + ") ");
                            restrictString.Append(" | ");
                            restrictString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                            restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                            restrictString.Append(" And RestrictedObjectId= ");
                            restrictString.Append(SessionInformation.UserMasterId);
                            restrictString.Append(" And RestrictFormId = ");
                            restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.AccountGroupMaster).ToString() + ")  ");
                            // A party request then adds a pair on the six account-master forms, so
                            // it yields four subqueries, while an account-group request without
                            // the flag yields two.
                            if (isPartyRestriction)
                            {
                                restrictString.Append(" | ");
                                restrictString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                                restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                restrictString.Append(" And MasterId = ");
                                restrictString.Append(SessionInformation.UserMasterId);
                                restrictString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + ")) ");
                                restrictString.Append(" | ");
                                restrictString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                                restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                                restrictString.Append(" And RestrictedObjectId= ");
                                restrictString.Append(SessionInformation.UserMasterId);
                                restrictString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + ")) ");
                            }
                        }
                    }
                    else
                    {
                        // Every other form gets one pair on its own formId, and
                        // ConsiderRestrictionDataAsAllowed is not consulted. Example: formId 25
                        // and user 7 give "(Select RestrictedObjectId … MasterId = 7 And FormId =
                        // 25)  | (Select masterid … RestrictedObjectId= 7 And RestrictFormId =
                        // 25)".
                        restrictString.Append("(Select RestrictedObjectId From RestrictionMaster Where RestrictFormId = ");
                        restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                        restrictString.Append(" And MasterId = ");
                        restrictString.Append(SessionInformation.UserMasterId);
                        if (isPartyRestriction)
                        {
                            restrictString.Append(" And FormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + ")) ");
                        }
                        else
                        {
                            restrictString.Append(" And FormId = ");
                            restrictString.Append(formId.ToString() + ") ");
                        }

                        restrictString.Append(" | ");
                        restrictString.Append("(Select masterid From RestrictionMaster Where FormId = ");
                        restrictString.Append(Convert.ToInt32(GlobalRepository.FormId.UserMaster));
                        restrictString.Append(" And RestrictedObjectId= ");
                        restrictString.Append(SessionInformation.UserMasterId);
                        if (isPartyRestriction)
                        {
                            restrictString.Append(" And RestrictFormId In (" + Convert.ToInt16(GlobalRepository.FormId.GeneralAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.SupplierAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CustomerAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.ProspectAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.CompetitorAccountMaster).ToString() + ", " + Convert.ToInt16(GlobalRepository.FormId.EmployeeAccountMaster).ToString() + ")) ");
                        }
                        else
                        {
                            restrictString.Append(" And RestrictFormId = ");
                            restrictString.Append(formId.ToString() + ")");
                        }
                    }
                }

                // The fragments come back as a single string; this method neither splits nor runs
                // the subqueries.
                return restrictString.ToString();

            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace; the catch adds no handling of its
                // own.
                throw;
            }
        }

        /// <summary>
        /// Reports whether this object's type exposes a property called name, ignoring case, using
        /// the descriptors TypeDescriptor returns for this instance.
        /// </summary>
        public bool Contains(string name)
        {
            try
            {
                PropertyDescriptorCollection props =
                    TypeDescriptor.GetProperties(this);

                // Find returns null when nothing matches, and null is not in the collection, so
                // Contains then yields false instead of throwing.
                PropertyDescriptor prop = props.Find(name, true);
                return props.Contains(prop);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies onto this object the value of each source property whose name, ignoring case,
        /// also names a property here; other source properties are skipped. Values are passed as
        /// they are, with no conversion, so the target property must accept the source property's
        /// type.
        /// </summary>
        public void Set(object source)
        {
            try
            {
                PropertyDescriptorCollection props =
                    TypeDescriptor.GetProperties(source);

                // Order follows the source's descriptor collection. If two source properties
                // differ only by case, both map to one target property and the later one wins.
                foreach (PropertyDescriptor prop in props)
                {
                    if (Contains(prop.Name))
                    {
                        // The value is read through the source's own descriptor and written
                        // through the descriptor found on this object.
                        SetValue(prop.Name, prop.GetValue(source));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes value into the property of this object whose name matches, ignoring case.
        /// </summary>
        private void SetValue(string name, object value)
        {
            try
            {
                PropertyDescriptorCollection props =
                  TypeDescriptor.GetProperties(this);

                // Precondition: name must match a property, as Set ensures by calling Contains
                // first; otherwise Find returns null and the next line throws
                // NullReferenceException.
                PropertyDescriptor prop = props.Find(name, true);
                prop.SetValue(this, value);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
