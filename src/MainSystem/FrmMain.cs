/*
 * Reads a JSON setting from a data folder beside the executable, shows its size code in a combo
 * box, saves the setting whenever the selection changes, and launches the companion executable. On
 * load, LoadSetting reads or creates the file, then InitWindow sets the combo index, and only then
 * FlgLoad is raised. A missing data folder shows a message and throws.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Liplis.Setting;
using Newtonsoft.Json;

namespace Liplis.MainSystem
{
    public partial class FrmMain : Form
    {
        public LiplisMoonlightSetting setting;
        public const string SETTING_FILE_NAME = "Setting.json";
        /// <summary>
        /// データディレクトリ名
        /// </summary>
        public const string DATA_DIR = "LiplisMoonLight_Data";
        /// <summary>
        /// LiplisMoonlightのEXEファイル名
        /// </summary>
        public const string EXE_LIPLIS_MOONLIGHT = "LiplisMoonLight.exe";

        /// <summary>
        /// 割込み防止のFlg
        /// </summary>
        public bool FlgLoad=false;

        #region public functions
        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load( object sender, EventArgs e )
        {
            try
            {
                //起動設定値の設定
                LoadSetting();

                //画面上の設定を適用
                InitWindow();
                // Raised after InitWindow so the change event fired by setting the index during
                // load does not copy anything into the setting.
                FlgLoad = true;

            }
            catch
            {
                // Any load failure, including the missing-folder exception or an out-of-range size
                // code, closes the form.
                Close();
            }
        }

        /// <summary>
        /// 画面に設定値を反映する
        /// </summary>
        private void InitWindow()
        {
            // Valid codes are 0 to 11, matching the twelve list entries; setting the index raises
            // SelectedIndexChanged.
            CboSize.SelectedIndex = setting.SIZE_CODE;
        }
        #endregion

        #region json読み取り
        private void LoadSetting()
        {
            ExistsDataPath();
            if( File.Exists(GetJsonFilePath()) )
            {
                using( StreamReader sr = new StreamReader( GetJsonFilePath() , Encoding.UTF8 ) )
                {
                    this.setting = JsonConvert.DeserializeObject<LiplisMoonlightSetting>(sr.ReadToEnd());
                }
            }
            else
            {
                // On first run, the default setting is written at once so the file exists next
                // time.
                this.setting = new LiplisMoonlightSetting();
                SaveSetting();
            }
        }
        #endregion

        #region json保存
        private void SaveSetting()
        {
            ExistsDataPath();
            using( StreamWriter sw = new StreamWriter(GetJsonFilePath()) )
            {
                sw.Write(JsonConvert.SerializeObject(this.setting));
            }
        }

        private string GetJsonFilePath()
        {
            // For example, a startup path of C:\App gives
            // C:\App\LiplisMoonLight_Data\Setting.json.
            return GetDataPath() + @"\" + SETTING_FILE_NAME;
        }

        private void ExistsDataPath()
        {
            if( Directory.Exists(GetDataPath()) == false )
            {
                MessageBox.Show("データフォルダが見つかりません！"+Environment.NewLine+"アプリケーションを再インストールして下さい。", "データフォルダが見つかりません！");
                throw new ApplicationException("Dir Not Found");
            }
        }

        private string GetDataPath()
        {
            return Application.StartupPath + @"\" + DATA_DIR;
        }
        #endregion

        /// <summary>
        /// Liplisの起動処理
        /// </summary>
        private void BtnStart_Click( object sender, EventArgs e )
        {
            System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, EXE_LIPLIS_MOONLIGHT));
            Close();
        }

        /// <summary>
        /// ComboBox選択時の処理
        /// </summary>
        private void CboSize_SelectedIndexChanged( object sender, EventArgs e )
        {
            if( FlgLoad )
            {
                this.setting.SIZE_CODE = this.CboSize.SelectedIndex;
            }
            // Runs on every change, including the one during load, rewriting the whole file.
            SaveSetting();
        }
    }
}
