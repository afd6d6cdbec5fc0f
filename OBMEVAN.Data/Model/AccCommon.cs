namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 门禁公共设置
    /// </summary>
    public static class AccCommon
    {
        /// <summary>
        /// 一卡通模式 (1 = 是)；为 1 时 UserInfo 更新不写 Badgenumber
        /// </summary>
        public static int IsECardTong;
    }
}
