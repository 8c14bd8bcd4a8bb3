namespace ZenviNo.Controls
{
    public delegate void DClicked();
    public delegate void DSelectedIndexChanged();
    public delegate void DCheckChanged(bool Checked);
    public delegate void DValueChanged(double value);
}
