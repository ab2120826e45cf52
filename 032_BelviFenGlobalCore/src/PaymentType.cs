namespace BelviFen.Global.Core
{
    /// <summary>
    /// أنواع الدفع المتاحة
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// حوالة مصرفية
        /// </summary>
        BankTransfer,
        /// <summary>
        /// شيك / سند قبض
        /// </summary>
        ChequeDD,
        /// <summary>
        /// نقداً
        /// </summary>
        Cash
       
    }

}
