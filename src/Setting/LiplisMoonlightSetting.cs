namespace Liplis.Setting
{
    /// <summary>
    /// LiplisMoonlightの起動設定 (Setting.json)
    /// </summary>
    public class LiplisMoonlightSetting
    {
        /// <summary>
        /// 起動サイズのコード (FrmMain.CboSize の選択位置)
        /// </summary>
        public int SIZE_CODE;
    }
}
