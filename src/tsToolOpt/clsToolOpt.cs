namespace tsToolOpt
{
    /// <summary>
    /// 工具栏状态
    /// </summary>
    public class clsToolOpt
    {
        /// <summary>
        /// None: a form's state until a toolbar action sets another; Filter: the condition was confirmed.
        /// </summary>
        public enum tsToolButEnum
        {
            None,
            Filter
        }
    }
}
