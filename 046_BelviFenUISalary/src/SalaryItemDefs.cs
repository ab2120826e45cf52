/*
 * Salary item identifiers kept as constants: ItemCode holds integer codes and ItemDesc holds
 * string names. The two lists do not pair one to one, because each class has two entries the other
 * lacks.
 */
namespace BelviFen.UI.Salary
{
    public class ItemCode
    {
        public const int BasicCode = 1;
        public const int HRACode = 2;
        public const int ConveyanceCode = 3;
        public const int DACode = 4;
        public const int OTCode = 5;
        public const int TotalGross = 6;
        public const int PTCode = 7;
        public const int TDSCode = 8;
        public const int PFCode = 9;
        public const int ESICCode = 10;
        /// <summary>
        /// No constant uses 11, so the codes jump from 10 to 12.
        /// </summary>
        public const int PayDaysCode = 12;
        public const int PaidDaysCode = 13;
    }

    public class ItemDesc
    {
        public const string BasicDesc = ("Basic");
        public const string HRADesc = ("HRA");
        public const string ConveyanceDesc = ("Conveyance");
        public const string DADesc = ("DA");
        public const string OTDesc = ("OT");
        public const string TotalGross = ("TotalGross");
        public const string PTDesc = ("PT");
        public const string TDSDesc = ("TDS");
        public const string PFDesc = ("PF");
        public const string ESICDesc =("ESIC");
        /// <summary>
        /// ItemDesc has these two names in place of the pay-day and paid-day codes that ItemCode
        /// has.
        /// </summary>
        public const string PFEmpDesc = ("PF_Emp");
        public const string ESICEmpDesc = ("ESIC_Emp");
    }
}
