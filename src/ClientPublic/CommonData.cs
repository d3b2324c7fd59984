/*
 * Keeps client-wide settings as static members of one class: fixed operation names, plus mutable
 * fields for the service address, the signed-in user, company and machine, and the template
 * folder. Any code can read or overwrite these fields, and a change is seen everywhere afterward.
 */
using System.Windows.Forms;

namespace UI.ClientPublic
{
    /// <summary>
    /// 系统配置
    /// </summary>
    public class CommonData
    {
        /// <summary>
        /// Const values are copied into the code that uses them, so changing one needs those
        /// callers rebuilt.
        /// </summary>
        public const string InsertOperation = "Insert";
        public const string UpdateOperation= "Update";
        public const string DeleteOperation="Delete";
        public const string CopyOperation="Copy";
        public const string ViewOperation = "View";
        public const string CheckOperation = "Check";
        public const string UnCheckOperation = "UnCheck";
        public static string WebPath = "http://localhost:9995/AnalyseWebService.asmx";//远程地址
        public static string UserName = "";//登录名
        public static string UserName_Chinese = "";//登录用户名中文
        public static string EmployeeName = "";//业务员姓名
        public static string PassWord = "";//登录名密码
        public static string CompanyName = "";//公司名称
        public static string OptCompanyCode = "";//登录时选择的公司CODE
        public static string CompanyCode = "";//用户所属子公司CODE
        public static string SysCompanyCode = "";//系统所属子公司CODE
        public static string ComputerIP = "";//当前电脑IP
        public static string ComputerMAC = "";//当前电脑MAC
        /// <summary>
        /// Built once, when the class is first used, from the program's startup folder; the
        /// trailing backslash lets a file name be appended directly.
        /// </summary>
        public static string TemplatePath = Application.StartupPath + "\\ExcelTemplate\\";//模板路径
        public static bool islocal = false;//是否内网登陆
    }
}
