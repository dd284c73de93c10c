/*
 * Looks up texts by key in one static dictionary that holds an English and a Chinese text per key,
 * and picks one by the code kept in _lang. That code starts as the installed system language and
 * changes only through SetLanguage, which first runs its argument through NormalizeLanguage. Get
 * returns the text and Format fills its {n} placeholders. CurrentCultureName and GetSystemLang
 * give the matching culture name and the label that auto stands for.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Catalog.Engine
{
    /// <summary>UI texts in English and Chinese. A key that has no text comes back as itself,
    /// so whole sentences may be passed in place of a key.</summary>
    public static class Localizer
    {
        /// <summary>{code, label} pairs for the settings window, "auto" first.</summary>
        public static readonly string[][] LangOptions =
        {
            new[] { "auto", "Auto" },
            new[] { "en", "English" },
            new[] { "zh", "中文" }
        };

        /// <summary>
        /// _lang only ever holds "en" or "zh", because every assignment stores SystemLangCode's
        /// result or a normalized code other than auto. Static fields are set in text order and
        /// Texts is declared later, so this initializer must not read Texts, which would still be
        /// null then.
        /// </summary>
        private static string _lang = SystemLangCode();

        /// <summary>Set the language: "en", "zh", or "auto" (also null) for the system's.</summary>
        public static void SetLanguage(string code)
        {
            // Unknown codes count as auto as well, so SetLanguage("fr") on a Chinese system gives
            // zh.
            string lang = NormalizeLanguage(code);
            // Only later Get and Format calls see the new language. Strings already fetched stay
            // in the old one.
            _lang = lang == "auto" ? SystemLangCode() : lang;
        }

        /// <summary>Any case or region ("EN", "zh-CN") gives "en" or "zh"; null, "auto" and
        /// unknown values give "auto".</summary>
        public static string NormalizeLanguage(string value)
        {
            // Trimming and invariant lower-casing come first, so " ZH-TW " gives zh. The check is
            // a prefix match, so any value starting with en, such as "english", gives en, and "fr"
            // or an empty string gives auto.
            string v = (value ?? string.Empty).Trim().ToLowerInvariant();
            if (v.StartsWith("zh", StringComparison.Ordinal)) return "zh";
            if (v.StartsWith("en", StringComparison.Ordinal)) return "en";
            return "auto";
        }

        public static string CurrentCultureName()
        {
            // Any _lang other than zh maps to en-US. Since _lang holds no third value, that case
            // is only en.
            return _lang == "zh" ? "zh-CN" : "en-US";
        }

        /// <summary>Label of the language that "auto" gives on this system.</summary>
        public static string GetSystemLang()
        {
            // Reads the labels by position in LangOptions, index 2 for zh and 1 for en, so
            // reordering that array changes what this returns.
            return SystemLangCode() == "zh" ? LangOptions[2][1] : LangOptions[1][1];
        }

        private static string SystemLangCode()
        {
            // InstalledUICulture is the UI culture the operating system was installed with, not
            // the user's current one. Any Chinese variant, such as zh-TW, gives zh, and every
            // other language gives en.
            return CultureInfo.InstalledUICulture.TwoLetterISOLanguageName == "zh" ? "zh" : "en";
        }

        public static string Get(string key)
        {
            string[] texts;
            // A null key gives null, and a missing key gives the key itself, e.g. Get("Scan done")
            // returns "Scan done". The dictionary uses the default case-sensitive comparer, so
            // "main_scan" is not found.
            if (key == null || !Texts.TryGetValue(key, out texts)) return key;
            // Index 0 is English and 1 is Chinese. An entry added with a single text would throw
            // IndexOutOfRangeException in Chinese mode.
            return texts[_lang == "zh" ? 1 : 0];
        }

        public static string Format(string key, params object[] args)
        {
            // Format("Lic_Trial", 11) gives "Trial: 11 days left", but Format("Copy_Done", 3)
            // throws FormatException because nothing fills {1} and {2}; extra arguments are
            // ignored. A null key reaches String.Format as a null format and throws
            // ArgumentNullException. A sentence passed in place of a key must double any literal
            // braces.
            return String.Format(Get(key), args);
        }

        /// <summary>Key to {English, Chinese}.</summary>
        private static readonly Dictionary<string, string[]> Texts = new Dictionary<string, string[]>
        {
            ["About_CheckFail"] = new[] { "Could not check for updates.", "检查更新失败。" },
            ["About_CheckUpdate"] = new[] { "Check for updates", "检查更新" },
            ["About_Checking"] = new[] { "Checking for updates…", "正在检查更新…" },
            ["About_Download"] = new[] { "Download", "下载" },
            ["About_HasUpdate"] = new[] { "Version {0} is available.", "新版本 {0} 可用。" },
            ["About_UpToDate"] = new[] { "Version {0} is up to date.", "当前版本 {0} 已是最新。" },
            ["About_Version"] = new[] { "Version {0}", "版本 {0}" },
            ["About_Website"] = new[] { "Website", "官网" },
            ["Act_Activate"] = new[] { "Activate", "激活" },
            ["Act_Deactivate"] = new[] { "Deactivate", "解除激活" },
            ["Act_DeactivateConfirm"] = new[] { "Release the licence from this computer?", "确定要在本机解除许可证吗？" },
            ["Act_Fail"] = new[] { "Activation failed", "激活失败" },
            ["Act_InactiveDetail"] = new[] { "Enter your licence key and e-mail to activate Catalog on this computer.", "输入许可证密钥和邮箱，在本机激活 Catalog。" },
            ["Act_KeyLine"] = new[] { "Key: {0}", "密钥：{0}" },
            ["Act_MachineCopied"] = new[] { "The machine code was copied.", "机器码已复制。" },
            ["Act_Ok"] = new[] { "Activated", "激活成功" },
            ["Act_Reactivate"] = new[] { "Activate again", "重新激活" },
            ["Act_ReleaseFail"] = new[] { "Release failed", "解除失败" },
            ["Act_Released"] = new[] { "Licence released", "已解除" },
            ["Act_StatusActive"] = new[] { "Activated", "已激活" },
            ["Act_StatusInactive"] = new[] { "Not activated", "未激活" },
            ["Act_TipEmail"] = new[] { "E-mail", "邮箱" },
            ["Act_TipKey"] = new[] { "Licence key", "许可证密钥" },
            ["Copy_Canceled"] = new[] { "Copy cancelled.", "复制已取消。" },
            ["Copy_Done"] = new[] { "{0} copied, {1} skipped, {2} failed", "已复制 {0}，跳过 {1}，失败 {2}" },
            ["Copy_TargetFailed"] = new[] { "The target folder cannot be created: {0}", "无法创建目标文件夹：{0}" },
            ["Csv_Created"] = new[] { "Created", "创建时间" },
            ["Csv_Extension"] = new[] { "Extension", "扩展名" },
            ["Csv_Folder"] = new[] { "Folder", "文件夹" },
            ["Csv_FullPath"] = new[] { "Full path", "完整路径" },
            ["Csv_Modified"] = new[] { "Modified", "修改时间" },
            ["Csv_Name"] = new[] { "Name", "名称" },
            ["Csv_RelativePath"] = new[] { "Relative path", "相对路径" },
            ["Csv_Size"] = new[] { "Size", "大小" },
            ["Csv_SizeBytes"] = new[] { "Size (bytes)", "大小（字节）" },
            ["Lic_Activated"] = new[] { "Catalog is activated.", "Catalog 已激活。" },
            ["Lic_GraceExpired"] = new[] { "The licence has not been verified for 30 days. Verify it now.", "许可证已超过 30 天未验证，请立即验证。" },
            ["Lic_KeyRequired"] = new[] { "Enter a licence key.", "请输入许可证密钥。" },
            ["Lic_Licensed"] = new[] { "Licensed to {0}", "已授权给 {0}" },
            ["Lic_Refused"] = new[] { "The licence server refused the request.", "许可证服务器拒绝了请求。" },
            ["Lic_Released"] = new[] { "The licence was released from this computer.", "已在本机解除许可证。" },
            ["Lic_Trial"] = new[] { "Trial: {0} days left", "试用期剩余 {0} 天" },
            ["Lic_TrialExpired"] = new[] { "The trial has ended.", "试用期已结束。" },
            ["Lic_Unreachable"] = new[] { "The licence server cannot be reached: {0}", "无法连接许可证服务器：{0}" },
            ["Lic_Verified"] = new[] { "The licence is verified.", "许可证已验证。" },
            ["Lic_Verifying"] = new[] { "Verifying…", "正在验证…" },
            ["Log_ClearConfirm"] = new[] { "Delete every entry of the activity log?", "确定清空全部操作日志吗？" },
            ["Log_Count"] = new[] { "{0} entries", "共 {0} 条" },
            ["Log_TipAction"] = new[] { "Action", "操作" },
            ["Log_TipKeyword"] = new[] { "Path contains", "路径包含" },
            ["Main_Activate"] = new[] { "Activate", "激活" },
            ["Main_Cancel"] = new[] { "Cancel", "取消" },
            ["Main_Canceled"] = new[] { "Scan cancelled.", "扫描已取消。" },
            ["Main_Canceling"] = new[] { "Cancelling…", "正在取消…" },
            ["Main_CopyConfirm"] = new[] { "Copy {0} files to {1}?", "将 {0} 个文件复制到 {1}？" },
            ["Main_CopyConfirmTitle"] = new[] { "Copy files", "复制文件" },
            ["Main_CopyFailed"] = new[] { "Copy failed: {0}", "复制失败：{0}" },
            ["Main_DepthAll"] = new[] { "All levels", "全部层级" },
            ["Main_DepthN"] = new[] { "{0} levels", "{0} 层" },
            ["Main_DlgPickSource"] = new[] { "Choose the folder to scan", "选择要扫描的文件夹" },
            ["Main_DlgPickTarget"] = new[] { "Choose the target folder", "选择目标文件夹" },
            ["Main_DlgPickTargetCopy"] = new[] { "Choose the folder to copy the files to", "选择复制到的文件夹" },
            ["Main_EmptyFiltered"] = new[] { "No file matches the filter.", "没有符合筛选条件的文件。" },
            ["Main_EmptyHint"] = new[] { "Choose a folder and scan it.", "请选择文件夹并扫描。" },
            ["Main_ExportDoneAsk"] = new[] { "Export finished. Open the file now?", "导出完成，现在打开文件吗？" },
            ["Main_ExportFailed"] = new[] { "Export failed: {0}", "导出失败：{0}" },
            ["Main_ExportFilter"] = new[] { "CSV files (*.csv)|*.csv", "CSV 文件 (*.csv)|*.csv" },
            ["Main_ExportTitle"] = new[] { "Export the list", "导出列表" },
            ["Main_Exported"] = new[] { "Exported {0} rows to {1}", "已导出 {0} 行到 {1}" },
            ["Main_FileGone"] = new[] { "The file no longer exists: {0}", "文件已不存在：{0}" },
            ["Main_IncludeHidden"] = new[] { "Include hidden files", "包含隐藏文件" },
            ["Main_NeedActivate"] = new[] { "Export and copy need an activated licence. Activate Catalog now?", "导出和复制需要激活许可证，现在激活吗？" },
            ["Main_NoCopy"] = new[] { "There is nothing to copy.", "没有可复制的文件。" },
            ["Main_NoExport"] = new[] { "There is nothing to export.", "没有可导出的文件。" },
            ["Main_NoRoot"] = new[] { "Choose a folder to scan first.", "请先选择要扫描的文件夹。" },
            ["Main_OpenLocationFailed"] = new[] { "Could not open the file's location: {0}", "无法打开文件位置：{0}" },
            ["Main_PhRoot"] = new[] { "(no folder chosen)", "（未选择文件夹）" },
            ["Main_PhTarget"] = new[] { "(no target folder)", "（未选择目标文件夹）" },
            ["Main_Scan"] = new[] { "Scan", "扫描" },
            ["Main_ScanFailed"] = new[] { "Scan failed: {0}", "扫描失败：{0}" },
            ["Main_Scanning"] = new[] { "Scanning…", "正在扫描…" },
            ["Main_SelectAll"] = new[] { "Select all", "全选" },
            ["Main_StatusScanned"] = new[] { "{0} files found", "找到 {0} 个文件" },
            ["Main_StatusScannedFailed"] = new[] { "{0} files found, {1} could not be read", "找到 {0} 个文件，{1} 个无法读取" },
            ["Main_StatusShowing"] = new[] { "Showing {0} of {1} files, {2}", "显示 {0} / {1} 个文件，共 {2}" },
            ["Main_TargetInside"] = new[] { "The target folder lies inside the scanned folder.", "目标文件夹位于扫描的文件夹内。" },
            ["Main_TargetInvalid"] = new[] { "Invalid target folder", "目标文件夹无效" },
            ["Main_TargetMissing"] = new[] { "Choose a target folder first.", "请先选择目标文件夹。" },
            ["Main_TargetSame"] = new[] { "The target folder is the scanned folder.", "目标文件夹就是扫描的文件夹。" },
            ["Main_TipDateFrom"] = new[] { "Modified from", "修改日期起" },
            ["Main_TipDateTo"] = new[] { "Modified until", "修改日期止" },
            ["Main_TipExtensions"] = new[] { "Extensions, e.g. jpg, png", "扩展名，如 jpg, png" },
            ["Main_TipMaxSize"] = new[] { "Largest size (MB)", "最大大小（MB）" },
            ["Main_TipMinSize"] = new[] { "Smallest size (MB)", "最小大小（MB）" },
            ["Main_TipNameHas"] = new[] { "Name contains (words separated by spaces)", "名称包含（以空格分隔）" },
            ["Main_TipNameHasNot"] = new[] { "Name does not contain", "名称不包含" },
            ["Main_TipPath"] = new[] { "Path contains", "路径包含" },
            ["Main_VerifyNow"] = new[] { "Verify now", "立即验证" },
            ["Prog_Canceling"] = new[] { "Cancelling…", "正在取消…" },
            ["Set_DupRename"] = new[] { "Rename duplicates", "重名时改名" },
            ["Set_DupSkip"] = new[] { "Skip duplicates", "重名时跳过" },
            ["Set_KeepStructure"] = new[] { "Keep the folder structure when copying", "复制时保留文件夹结构" },
            ["Set_LangAuto"] = new[] { "Auto", "自动" }
        };
    }
}
