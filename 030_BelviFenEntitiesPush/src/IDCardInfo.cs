/*
 * Holds one card record in sixteen virtual string properties, with no parsing or checks, so even
 * Birthday and ValidInfo stay raw text. Because every property is virtual, a derived type can
 * override any of them.
 */
using System;

namespace BelviFen.Entities.Push
{
    public class IDCardInfo : IEquatable<IDCardInfo>
    {
        /// <summary>
        /// Pin is also the person field on Personnel, PersonnelPhoto and WorkCode.
        /// </summary>
        public virtual string Pin { get; set; }

        public virtual string SNNum { get; set; }

        public virtual string IDNum { get; set; }

        public virtual string DNNum { get; set; }

        public virtual string Gender { get; set; }

        public virtual string Nation { get; set; }

        public virtual string Birthday { get; set; }

        public virtual string ValidInfo { get; set; }

        public virtual string Address { get; set; }

        public virtual string AdditionalInfo { get; set; }

        public virtual string Issuer { get; set; }

        public virtual string Photo { get; set; }

        public virtual string FPTemplate1 { get; set; }

        public virtual string FPTemplate2 { get; set; }

        public virtual string Reserve { get; set; }

        public virtual string Notice { get; set; }

        public bool Equals(IDCardInfo other)
        {
            return true;
        }
    }
}
