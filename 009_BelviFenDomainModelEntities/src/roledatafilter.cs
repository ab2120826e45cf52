/*
 * Links one Role to one Datafilter with an integer availability flag and spare fields. It defines
 * equality and hashing over that pair so instances can be matched in sets and dictionaries.
 */
namespace BelviFen.DomainModel.Entities
{
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class Roledatafilter
    {
        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual int role_df_available { get; set; }

        public virtual Datafilter datafilter { get; set; }

        public virtual Role role { get; set; }

        /// <summary>
        /// A role's data filter is the pair of role and filter (the program's sys_role_datafilter).
        /// </summary>
        public override bool Equals(object obj)
        {
            Roledatafilter other = obj as Roledatafilter;
            // Uses the static object.Equals, so two null sides match and otherwise the side's own
            // Equals decides. Role does not override Equals, so roles compare by reference here.
            return other != null && Equals(role, other.role) && Equals(datafilter, other.datafilter);
        }

        public override int GetHashCode()
        {
            // Multiplication binds before XOR, so this is (role.id * 397) ^ datafilter.id. For
            // role.id 2 and datafilter.id 5 it gives 794 ^ 5 = 799, and a null side contributes 0.
            return (role == null ? 0 : role.id) * 397 ^ (datafilter == null ? 0 : datafilter.id);
        }
    }
}
