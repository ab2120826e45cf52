namespace BelviFen.UI.AttAlgorithm
{
    /// <summary>
    /// Explicit values fix each day kind's integer; renumbering changes stored meanings.
    /// </summary>
    public enum DayType
    {
        Unknow =0,//未知
        WorkDay =1, //工作日
        Weekend =2, //周末
        Holiday =3, //节假日
    }
}
