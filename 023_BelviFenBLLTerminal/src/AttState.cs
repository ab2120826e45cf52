namespace BelviFen.BLL.Terminal
{
	/// <summary>
	/// 签到状态
	/// </summary>
	public enum AttState
	{
		/// <summary>
		/// Member names form the settings keys and default display names; values feed the namer.
		/// </summary>
		CheckIn,
		CheckOut,
		/// <summary>
		/// 外出（开始）
		/// </summary>
		BreakOut,
		/// <summary>
		/// 外出（结束）
		/// </summary>
		BreakIn,
		/// <summary>
		/// 加班（开始）
		/// </summary>
		OTIn,
		/// <summary>
		/// 加班（结束）
		/// </summary>
		OTOut
	}
}
