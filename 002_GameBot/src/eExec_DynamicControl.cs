namespace GameBot
{
    /// <summary>
    /// DynamicControlExec.Exec 的命令: the kind of control to create, passed as (UInt16).
    /// </summary>
    public enum eExec_DynamicControl : ushort
    {
        Label,
        ComboBox,
        CheckBox,
        TextBox,
        RichtextBox,
        NumericUpDown,
        Button,
        RadioButton,
        PictureBox,
        ToolTip,
        Panel,
    }
}
