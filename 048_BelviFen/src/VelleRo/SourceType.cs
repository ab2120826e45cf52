namespace VelleRo
{
    /// <summary>
    /// 授权来源
    /// </summary>
    public enum SourceType : int
    {
        //From Registry
        Registry = 0,

        //From File 
        File = 1
    }
}
