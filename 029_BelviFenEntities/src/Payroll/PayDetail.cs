/*
 * Holds how an employee is paid: a payment type, bank name and bank, national and agent
 * identifiers. Each identifier exists as an obsolete int property and as a string property over a
 * private field, and the string getter falls back to the int when its own text is blank, so values
 * stored only in int form still read through the string form.
 */
using System;

namespace BelviFen.Entities.Payroll
{
    [Serializable]
    public class PayDetail:IEquatable<PayDetail>
    {
        public virtual int id { get; set; }

        public virtual BelviFen.Entities.HR.Employee employee { get; set; }
        
        public virtual short payment_type { get; set; }

        public virtual string bank_name { get; set; }

        string bAccounts = string.Empty;
        [Obsolete("change to [bank_accounts]")]
        public virtual int bank_account { get; set; }

        public virtual string bank_accounts
        {
            get
            {
                // Blank or whitespace text plus a positive int copies the int into the field, e.g.
                // bank_account 12345 with an empty field yields "12345"; a zero or negative int
                // leaves the blank text, and the copy is kept until a setter replaces it.
                if (string.IsNullOrWhiteSpace(bAccounts) && bank_account > 0)
                {
                    bAccounts = bank_account.ToString();
                }

                return bAccounts;
            }
            set
            {
                // Setting the string never updates bank_account, so the two forms can diverge; the
                // other three identifier pairs behave the same way.
                bAccounts = value;
            }
        }

        string nIDs = string.Empty;
        [Obsolete("change to [national_ids]")]
        public virtual int national_id { get; set; }

        public virtual string national_ids
        {
            get
            {
                if (string.IsNullOrWhiteSpace(nIDs) && national_id > 0)
                {
                    nIDs = national_id.ToString();
                }
                return nIDs;
            }
            set
            {
                nIDs = value;
            }
        }

        string aIDs = string.Empty;
        [Obsolete("change to [agent_ids]")]
        public virtual int agent_id { get; set; }

        public virtual string agent_ids
        {
            get
            {
                if (string.IsNullOrWhiteSpace(aIDs) && agent_id > 0)
                {
                    aIDs = agent_id.ToString();
                }
                return aIDs;
            }
            set
            {
                aIDs = value;
            }
        }

        string aAccounts = string.Empty;
        [Obsolete("change to [agent_accounts]")]
        public virtual int agent_account { get; set; }

        public virtual string agent_accounts
        {
            get
            {
                if (string.IsNullOrWhiteSpace(aAccounts) && agent_account > 0)
                {
                    aAccounts = agent_account.ToString();
                }

                return aAccounts;
            }
            set
            {
                aAccounts = value;
            }
        }

        public bool Equals(PayDetail payDetail)
        {
            if (payDetail == null) return false;
            if (this.id != payDetail.id) { return false; }
            if (this.payment_type != payDetail.payment_type) { return false; }
            // Only the int bank_account is compared, so details that differ only in bank_accounts
            // text still count as equal.
            if (this.bank_account != payDetail.bank_account) { return false; }

            return true;
        }
    }
}
