namespace ZenviNo
{
    /// <summary>
    /// Placement, size and colours of the texts drawn in one pane. Despite the names, the
    /// m_operaname* values place the OK/NG verdict and the m_operaresule* values the operation
    /// name (see MainUIOperate.DispResult). Positions are window pixels (row, column), colours
    /// "#RRGGBB". A new entry holds usable defaults.
    /// </summary>
    public class Operastrset
    {
        public int m_operanameorignex = 20;
        public int m_operanameorigney = 20;
        public int m_operanamefontsize = 30;
        public int m_operaresuleorignex = 80;
        public int m_operaresuleorigney = 20;
        public int m_operaresulefontsize = 20;
        /// <summary>True: lay the texts out from the pane width instead of these settings.</summary>
        public bool m_operanamecheck;
        public string m_operanameokcolor = "#00FF00";
        public string m_operanamengcolor = "#FF0000";
        public string m_operaresuleokcolor = "#00FF00";
        public string m_operaresulengcolor = "#FF0000";
    }
}
