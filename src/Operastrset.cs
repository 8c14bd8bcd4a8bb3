namespace ZenviNo
{
    /// <summary>
    /// Placement, size and colours of the OK/NG text and of the operation name in one pane.
    /// </summary>
    public class Operastrset
    {
        public int m_operanameorignex;
        public int m_operanameorigney;
        public int m_operanamefontsize;
        public int m_operaresuleorignex;
        public int m_operaresuleorigney;
        public int m_operaresulefontsize;
        public bool m_operanamecheck;
        public string m_operanameokcolor;
        public string m_operanamengcolor;
        public string m_operaresuleokcolor;
        public string m_operaresulengcolor;
    }
}
