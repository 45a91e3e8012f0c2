/*
 * Static helpers for the client: server addresses and invoice settings read through ValueSettings,
 * Persian-calendar formatting and parsing, checks on phone and date input, WMI queries for
 * hardware, printers and serial ports, SQL Server discovery, and small WinForms dialogs. The state
 * shared across calls is the static fields, including the parallel code and title tables that the
 * combo-box builders and the reverse lookups both read, so a code added to one must be added to
 * the other. Logging runs in two levels: WriteLogs appends to a caller-given file and hands its
 * own failures to WriteException, which writes to a fixed file and swallows every error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Management;
using System.Reflection;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Globalization;
using System.Diagnostics;
using System.Text.RegularExpressions;
using ClientChat.Models.MDalleVan;
using ClientChat.Model.Solrirex;
using Newtonsoft.Json.Linq;
using Microsoft.AspNet.SignalR.Client;
using ClientChat.Models;

namespace ClientChat
{
    public class Globals
    {

        /// <summary>
        /// Both addresses come from the same "ServerAddress" setting and are read once, when the
        /// class is first used, so later changes to that setting do not reach these fields until
        /// the process restarts.
        /// </summary>
        public static string BASE_ADDRESS_WebService = ValueSettings.ReadString("ServerAddress");

        public static string BASE_ADDRESS_CHAT = ValueSettings.ReadString("ServerAddress");

        /// <summary>
        /// Request codes that GetTextOfCodeRequest turns into display text; codes it does not
        /// recognise get its default text.
        /// </summary>
        public const int RequestNewCustomerCode = 101;
        public const int RequestDaryaftCode = 102;
        public const int RequestGeoCustomerCode = 103;
        public const int RequestPardakhtCode = 105;

        /// <summary>
        /// Picture kinds are typed as byte, so GetPictureTypeListItem stores boxed bytes as combo
        /// values; a lookup through SetComboBoxIndex must pass a byte, because a boxed int 101 is
        /// not equal to a boxed byte 101.
        /// </summary>
        public const byte Picture_Signature = 101;
        public const byte Picture_Customer = 102;
        public const byte Picture_Shop = 103;
        public const byte Picture_Goods = 104;
        public const byte Picture_GroupGoods = 105;

        /// <summary>
        /// Operation result codes; the first four have matching String_STATE_ texts below.
        /// </summary>
        public const int STATE_SUCESS = 101;
        public const int STATE_ERROR_SERVER = 102;
        public const int STATE_ERROR_RESPONSE = 103;
        public const int STATE_ERROR_OPERATION = 104;
        public const int STATE_SERVER_RESPONSE = 105;

        /// <summary>
        /// Must stay const because GetPath uses it as a switch case label and RootFolder uses it as
        /// an enum value.
        /// </summary>
        public const int Path_Alarms = 101;
        public enum RootFolder { Alarm = Path_Alarms }

        public const string String_APP_DATE = "نگارش  دوشنبه 30 دی 98";
        /// <summary>
        /// Used as the fixed prefix of every value that getSerialSoftware returns.
        /// </summary>
        public const string SERIALDATE = "13981030";
        public const string String_STATE_SUCESS = "عملیات موفقیت آمیز";
        public const string String_STATE_ERROR_SERVER = "در عملیات سرور خطایی رخ داده است";
        public const string String_STATE_ERROR_RESPONSE = "از اتصال به اینترنت مطمئن شوید";
        public const string String_STATE_ERROR_OPERATION = "در حین انجام عملیات خطایی رخ داده است";

        /// <summary>
        /// Invoice kinds are mutable statics, not consts, so they cannot serve as switch labels;
        /// GetFactorType and GetFactorCodeSolrirex compare against them with if-chains instead.
        /// </summary>
        public static int Factor_Kinds_FOROSH = 1;
        public static int Factor_Kinds_BACKFOROSH = 4;
        public static int Factor_Kinds_TRANSFARE = 9;
        public static int Factor_Kinds_KHARID = 2;
        public static int Factor_Kinds_PISH = 10;
        /// <summary>
        /// The leading zero has no effect in C#: 0500 is the decimal 500, and 0501 below is 501.
        /// </summary>
        public static int Factor_Kinds_ONLINE = 0500;
        public static int Factor_Kinds_NOVISIT = 0501;
        public static string Factor_Kinds_FOROSH_TITLE = "فروش";
        public static string Factor_Kinds_BACKFOROSH_TITLE = "برگشت از فروش";
        public static string Factor_Kinds_TRANSFARE_TITLE = "انتقال";
        public static string Factor_Kinds_KHARID_TITLE = "خرید";
        public static string Factor_Kinds_ONLINE_TITLE = "شعب";
        public static string Factor_Kinds_NoVisit_TITLE = "عدم ویزیت";

        /// <summary>
        /// Parallel to UserTypeChar: the name at index i belongs to the code letter at the same
        /// index, and GetUserTypeListItem and GetUserTypeString both depend on the two arrays
        /// having the same length and order.
        /// </summary>
        public static string[] UserTypeName = new string[] { "مدیر", "سرپرست فروش", "ویزیتور پخش مویرگی", "ویزیتور پخش گرم", "داشبورد", "راننده", "مشتری", "کاربر سیستم" };
        public static char[] UserTypeChar = new char[] { 'M', 'S', 'V', 'G', 'D', 'R', 'C', 'U' };
        /// <summary>
        /// Value holder filled by getAllSerialPort from a Win32_SerialPort WMI object; as a struct
        /// it is copied into the list and out of it.
        /// </summary>
        public struct SerialPort
        {
            public string DeviceID
            {
                get;
                set;
            }
            public string PNPDeviceID
            {
                get;
                set;
            }
            public string Name
            {
                get;
                set;
            }
            public string Caption
            {
                get;
                set;
            }
            public string Description
            {
                get;
                set;
            }
            public string Status
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Encodes every character, letters and digits included, as % plus its UTF-16 code in
        /// upper-case hex padded to at least two digits, so "A1" becomes "%41%31"; codes above 0xFF
        /// produce three or four hex digits.
        /// </summary>
        public static string UrlEncode(string value)
        {
            var chArray = value.ToCharArray();
            var result = new StringBuilder();
            foreach (var ch in chArray)
                result.Append("%" + ((int)ch).ToString("X2"));
            return result.ToString();
        }

        /// <summary>
        /// Output is Persian year/MM/DD, then the time in the current culture's long time pattern
        /// ("T"); month and day are zero-padded by "D2". Any exception, such as a date outside
        /// PersianCalendar's supported range, gives a fixed Persian placeholder instead.
        /// </summary>
        public static string GetShamsiDateTime(DateTime datetime)
        {
            DateTime dt;
            string shamsi, month, day, result;
            try
            {
                dt = datetime;
                PersianCalendar pd = new PersianCalendar();
                shamsi = pd.GetYear(dt).ToString();
                month = pd.GetMonth(dt).ToString("D2");
                day = pd.GetDayOfMonth(dt).ToString("D2");
                result = shamsi + "/" + month + "/" + day + " " + dt.ToString("T");
            }
            catch
            {
                result = "تاریخ و ساعت";
            }
            return result;
        }

        public static string OS_Name()
        {

            // Returns the Caption of the first Win32_OperatingSystem instance, or null when the
            // query yields none.
            return (string)new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem").Get().Cast<ManagementObject>().Select(x => x.GetPropertyValue("Caption")).FirstOrDefault();

        }

        /// <summary>
        /// Path_Alarms maps to the Alerts folder under CommonApplicationData, with a trailing
        /// backslash so a file name can be appended directly; every other code returns
        /// CommonApplicationData itself, which has no trailing separator.
        /// </summary>
        public static string GetPath(int code)
        {
            switch (code)
            {
                case Path_Alarms:
                    {
                        return Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\DalleVan\Alerts\";
                    }

                default:
                    {
                        return Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                    }
            }
        }

        public static string GetSoftwareUSE()
        {
            // Reads the setting on each call; CheckCode and SoftwarePath compare this value
            // against fixed software names.
            return ValueSettings.ReadString("SoftwareUSE");
        }

        /// <summary>
        /// Builds SERIALDATE + "002" + a two-character flag, plus the user ID when a session
        /// exists. With SessionID above zero and ID equal to AdminID, ID 57 gives SERIALDATE +
        /// "0020157"; a non-admin user with ID 57 gets "0021157"; with no session the result is
        /// SERIALDATE + "00210" and no ID.
        /// </summary>
        internal static string getSerialSoftware()
        {
            if (Properties.Settings.Default.SessionID > 0)
            {
                if (ValueSettings.Readint("AdminID") == ValueSettings.Readint("ID"))
                {
                    return SERIALDATE + "002" + "01" + ValueSettings.Readint("ID").ToString();
                }
                else
                {

                    return SERIALDATE + "002" + "11" + ValueSettings.Readint("ID").ToString();
                }

            }
            else
            {
                return SERIALDATE + "002" + "10";
            }
        }

        public static string GetVersion()
        {
            // Reports the file version of the running assembly, read from its file on disk through
            // FileVersionInfo.
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion.ToString();
        }

        public static List<string> GetAllIPAddressess()
        {
            List<string> sIPAddresses = new List<string>();
            // Resolves the local host's own name and lists each address it returns, IPv4 and IPv6
            // alike, in resolver order.
            IPHostEntry ipHostInfo = Dns.GetHostByName(Dns.GetHostName());
            for (int i = 0; i < ipHostInfo.AddressList.Length; ++i)
            {
                sIPAddresses.Add(ipHostInfo.AddressList[i].ToString());
            }

            return sIPAddresses;
        }

        /// <summary>
        /// Expects the English day names that DayOfWeek.ToString() produces; any other input,
        /// including other cultures' names, returns an empty string.
        /// </summary>
        public static string GetDayPersian(string Day)
        {

            switch (Day)
            {
                case "Saturday":
                    return "شنبه";
                case "Sunday":
                    return "یکشنبه";
                case "Monday":
                    return "دوشنبه";
                case "Tuesday":
                    return "سه شنبه";
                case "Wednesday":
                    return "چهارشنبه";
                case "Thursday":
                    return "پنج شنبه";
                case "Friday":
                    return "جمعه";
            }

            return "";

        }

        /// <summary>
        /// Month numbers 1 through 12 in the Persian calendar map to their names; anything else
        /// returns an empty string.
        /// </summary>
        public static string GetMonthPersian(int month)
        {

            switch (month)
            {
                case 1:
                    return "فروردین";
                case 2:
                    return "اردیبهشت";
                case 3:
                    return "خرداد";
                case 4:
                    return "تیر";
                case 5:
                    return "مرداد";
                case 6:
                    return "شهریور";
                case 7:
                    return "مهر";
                case 8:
                    return "آبان";
                case 9:
                    return "آذر";
                case 10:
                    return "دی";
                case 11:
                    return "بهمن";
                case 12:
                    return "اسفند";
            }

            return "";

        }

        public static int GetACFromSettings(string name)
        {

            // "Hesabs" holds a JSON object; the value under name is passed as text to
            // Hesab.SplitHesab and the first element of its result is returned. A missing key
            // makes the indexer return null, so ToString throws and the exception reaches the
            // caller.
            return Hesab.SplitHesab(JObject.Parse(ValueSettings.ReadString("Hesabs"))[name].ToString())[0];

        }

        public static string SafeFarsiStr(string input)
        {
            // Replaces the Arabic letter yeh with the Persian yeh, so that text typed with either
            // keyboard compares and searches the same.
            return input.Replace("ي", "ی");
        }

        /// <summary>
        /// The message is a compressed JSON object with Title, Text and Sender fields, shown on
        /// three lines. A missing field comes out as an empty string through Convert.ToString; a
        /// failure to decompress or parse returns a fixed Persian placeholder.
        /// </summary>
        public static string DecodeMessage(string Message)
        {
            try
            {
                Message = BineryOperations.Compress.decompress(Message);

                JObject msgobj = JObject.Parse(Message);

                return Convert.ToString(msgobj["Title"]) + "\n" + Convert.ToString(msgobj["Text"]) + "\n" + "ارسال شده توسط :" + Convert.ToString(msgobj["Sender"]);
            }
            catch (Exception ex)
            {
                return "پیغام نامشخص";

            }
        }

        public static void WriteLogs(string Text, string Path)
        {
            try
            {
                // Each line is Text, " - ", then the Persian date and time of the write. Any I/O
                // failure, such as a missing folder, is passed to WriteException rather than
                // thrown to the caller.
                if (!File.Exists(Path))
                {
                    // Create a file to write to.
                    using (StreamWriter sw = File.CreateText(Path))
                    {
                        sw.WriteLine(Text + " - " + Globals.GetShamsiDateTime(DateTime.Now));
                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(Path))
                    {
                        sw.WriteLine(Text + " - " + Globals.GetShamsiDateTime(DateTime.Now));
                    }
                }
            }
            catch (Exception ex)
            {
                WriteException(ex.Message, "لاگ سیستم");
            }

        }

        /// <summary>
        /// Logs to Exceptions.txt under CommonApplicationData\DalleVan as a timestamp, the Local
        /// label, and the message on the next line. Every failure is swallowed, so this method
        /// never throws and is safe as the last fallback for WriteLogs; the DalleVan folder must
        /// already exist, because neither CreateText nor AppendText creates directories.
        /// </summary>
        public static void WriteException(string Exception, string Local)
        {
            try
            {
                string path = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\DalleVan\Exceptions.txt";

                if (!File.Exists(path))
                {
                    // Create a file to write to.
                    using (StreamWriter sw = File.CreateText(path))
                        sw.WriteLine(GetShamsiDateTime(DateTime.Now) + " , " + Local + ":\n" + Exception);
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(path))
                        sw.WriteLine(GetShamsiDateTime(DateTime.Now) + " , " + Local + ":\n" + Exception);

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Converts a Persian date to a Gregorian year/month/day string with no zero padding, so a
        /// result in March shows its month as "3"; invalid Persian values throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string ConvertToMiladi(int year, int month, int day)
        {
            var milladi = new PersianCalendar().ToDateTime(year, month, day, 0, 0, 0, 0);
            return milladi.Year + "/" + milladi.Month + "/" + milladi.Day;
        }

        /// <summary>
        /// Takes a Persian "year/month/day" and an "HH:mm" time and returns the Gregorian DateTime.
        /// Seconds are zero, parts after the first two time fields are ignored, and badly formed
        /// input throws because nothing is caught here.
        /// </summary>
        public static DateTime ConvertToMiladi(string date, string time)
        {
            var str = date.Split('/');
            int year = System.Convert.ToInt32(str[0]);
            int month = System.Convert.ToInt32(str[1]);
            int day = System.Convert.ToInt32(str[2]);

            var str2 = time.Split(':');
            int hour = System.Convert.ToInt32(str2[0]);
            int miqute = System.Convert.ToInt32(str2[1]);


            return new PersianCalendar().ToDateTime(year, month, day, hour, miqute, 0, 0);
        }

        public static DateTime ConvertToMiladi(string Shamsi)
        {
            var str = Shamsi.Split('/');
            int year = System.Convert.ToInt32(str[0]);
            int month = System.Convert.ToInt32(str[1]);
            int day = System.Convert.ToInt32(str[2]);

            // The DateTime constructor that takes a Calendar reads year, month and day as Persian
            // values, so the result is the Gregorian instant at midnight of that Persian day.
            return new DateTime(year, month, day, new PersianCalendar());
        }

        public static bool CheckMobileNumberFormat(string str)
        {

            // IsMatch is not anchored, so the pattern may match anywhere in the text:
            // "0912-345-6789" passes, and so does the same digit run with other characters around
            // it. Each dash is optional.
            Regex regex = new Regex(@"09-?[0-9]{2}-?[0-9]{3}-?[0-9]{4}");
            if (regex.IsMatch(str))
                return true;
            else
                return false;
        }

        public static bool CheckTelNumberFormat(string str)
        {

            // Needs three digits, a required dash, then eight digits, matched anywhere in the
            // string, for example "021-12345678".
            Regex regex = new Regex(@"\d{3}-\d{8}");
            if (regex.IsMatch(str))
                return true;
            else
                return false;
        }

        public static bool CheckTelNumberFormatwithCode(string str)
        {

            // A leading 0, then groups of 3, 3 and 4 digits with optional dashes, also unanchored;
            // CheckPhoneNumberFormat does not route to this check.
            Regex regex = new Regex(@"0-?[0-9]{3}-?[0-9]{3}-?[0-9]{4}");
            if (regex.IsMatch(str))
                return true;
            else
                return false;
        }

        /// <summary>
        /// "M" selects the mobile check and "T" the landline check without area code; any other
        /// type returns false.
        /// </summary>
        public static bool CheckPhoneNumberFormat(string str, string Type)
        {
            if (Type == "M")
                return CheckMobileNumberFormat(str);
            else if (Type == "T")
                return CheckTelNumberFormat(str);
            else
                return false;
        }

        /// <summary>
        /// Accepts Persian years from 1300 up to and including nowyear, months 1 to 12, and days 1
        /// to 31 in any month, so an impossible date such as day 31 of month 12 still passes. Fewer
        /// than three parts or non-numeric parts throw inside the try and return false.
        /// </summary>
        public static bool CheckDate(string Shamsi, int nowyear)
        {
            try
            {
                var str = Shamsi.Split('/');
                int year = System.Convert.ToInt32(str[0]);
                int month = System.Convert.ToInt32(str[1]);
                int day = System.Convert.ToInt32(str[2]);
                if (year > nowyear || year < 1300)
                    return false;
                if (month > 12 || month < 1)
                    return false;
                if (day > 31 || day < 1)
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Software "WELVALIX" and any unrecognised value pass. "Solrirex" additionally requires all four
        /// invoice-code settings to be set to something other than -1 before the account codes are
        /// checked.
        /// </summary>
        public static bool CheckCode()
        {
            // The setting is read again for each comparison rather than once.
            if (GetSoftwareUSE() == "WELVALIX")
            {
                return true;
            }
            else if (GetSoftwareUSE() == "Prireren")
            {
                // "Prireren" goes straight to the account-code check, with no invoice-code
                // settings required.
                return Hesab.CheckAccountCodes();
            }
            else if (GetSoftwareUSE() == "Solrirex")
            {
                if (ValueSettings.Readint("Factor_Forosh") == -1)
                    return false;
                else if (ValueSettings.Readint("Factor_Pish") == -1)
                    return false;
                else if (ValueSettings.Readint("Factor_Kharid") == -1)
                    return false;
                else if (ValueSettings.Readint("Factor_BackForosh") == -1)
                    return false;

                return Hesab.CheckAccountCodes();
            }

            return true;
        }

        /// <summary>
        /// Returns true only when the text contains '/' and its first three parts parse as
        /// integers. Without '/', DateParts holds nulls, so reading Length throws, the error is
        /// logged, and the result is false; the padding does not change whether the parse succeeds.
        /// </summary>
        public static bool CheckDateCorrect(string Date)
        {
            try
            {
                string[] DateParts = new string[3];
                if (Date.Contains('/'))
                {
                    DateParts = Date.Split('/');
                }
                if (DateParts[1].Length < 2)
                {
                    DateParts[1] = "0" + DateParts[1];
                }
                if (DateParts[2].Length < 2)
                {
                    DateParts[2] = "0" + DateParts[2];
                }

                int y = Convert.ToInt32(DateParts[0]);
                int m = Convert.ToInt32(DateParts[1]);
                int d = Convert.ToInt32(DateParts[2]);
                return true;
            }
            catch (Exception ex)
            {
                WriteException(ex.Message, "تصحیح تاریخ");
                return false;

            }
        }

        /// <summary>
        /// The first non-digit character settles the result: a '.' returns true at once, without
        /// looking at later characters, and any other character returns false. An empty string
        /// returns true. For example, "12.5" and "1.x" both return true, while "12a" returns false.
        /// </summary>
        public static bool IsDigitsOnly(string str)
        {
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                    if (c == '.')
                        return true;
                    else
                        return false;
            }

            return true;
        }


        /// <summary>
        /// Splits on '/' or, failing that, on '-', pads month and day to two digits, and always
        /// rejoins with '/'; "Y-1-5" becomes "Y/01/05" and the year part is left unchanged. Parts
        /// after the third are dropped. With neither separator the parts are null, the exception is
        /// logged, and the method returns null.
        /// </summary>
        public static string DateCorrect(string Date)
        {
            try
            {
                string[] DateParts = new string[3];
                if (Date.Contains('/'))
                {
                    DateParts = Date.Split('/');
                }
                else if (Date.Contains('-'))
                {
                    DateParts = Date.Split('-');
                }

                if (DateParts[1].Length < 2)
                {
                    DateParts[1] = "0" + DateParts[1];
                }
                if (DateParts[2].Length < 2)
                {
                    DateParts[2] = "0" + DateParts[2];
                }

                return DateParts[0] + "/" + DateParts[1] + "/" + DateParts[2];

            }
            catch (Exception ex)
            {
                WriteException(ex.Message, "تصحیح تاریخ");
                return null;

            }
        }

        /// <summary>
        /// Builds a 200x70 modal box with a masked text box and OK and Cancel buttons; Enter and
        /// Esc map to them through AcceptButton and CancelButton. input is always overwritten with
        /// the box text, even when the user cancels, so callers must check the returned
        /// DialogResult before using it.
        /// </summary>
        public static DialogResult ShowInputDialog(ref string input, string Title)
        {
            System.Drawing.Size size = new System.Drawing.Size(200, 70);
            Form inputBox = new Form();
            inputBox.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            inputBox.ClientSize = size;
            inputBox.Text = Title;
            inputBox.StartPosition = FormStartPosition.CenterScreen;

            System.Windows.Forms.TextBox textBox = new TextBox();
            textBox.Size = new System.Drawing.Size(size.Width - 10, 23);
            textBox.Location = new System.Drawing.Point(5, 5);
            textBox.Text = input;
            textBox.PasswordChar = '*';
            inputBox.Controls.Add(textBox);

            Button okButton = new Button();
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.Text = "اعمال";
            // OK sits at x = 200 - 160 = 40 and Cancel at x = 120, both 75 wide, so they sit side
            // by side with a 5-pixel gap.
            okButton.Location = new System.Drawing.Point(size.Width - 80 - 80, 39);
            inputBox.Controls.Add(okButton);

            Button cancelButton = new Button();
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.Text = "انصراف";
            cancelButton.Location = new System.Drawing.Point(size.Width - 80, 39);
            inputBox.Controls.Add(cancelButton);

            inputBox.AcceptButton = okButton;
            inputBox.CancelButton = cancelButton;

            DialogResult result = inputBox.ShowDialog();
            input = textBox.Text;
            return result;
        }

        public static string GetShamsiDate(DateTime datetime)
        {
            DateTime dt;
            PersianCalendar pd;
            int year;
            string shamsi, month, day, result;
            try
            {
                dt = datetime;
                pd = new PersianCalendar();
                year = pd.GetYear(dt);
                // A Persian year below 1300 falls back to the Gregorian yyyy/MM/dd of the same
                // date. Dates PersianCalendar cannot handle, such as default(DateTime), throw and
                // give "0000/00/00".
                if (year < 1300)
                {
                    result = dt.Date.ToString("yyyy/MM/dd");
                }
                else
                {
                    shamsi = pd.GetYear(dt).ToString();
                    month = pd.GetMonth(dt).ToString("D2");
                    day = pd.GetDayOfMonth(dt).ToString("D2");
                    result = shamsi.ToString() + "/" + month + "/" + day;
                }
            }
            catch
            {
                result = "0000/00/00";
            }
            return result;
        }

        public static string GetShamsiDateShort(DateTime datetime)
        {
            DateTime dt;
            string shamsi, month, day, result;
            try
            {
                dt = datetime;
                PersianCalendar pd = new PersianCalendar();
                shamsi = pd.GetYear(dt).ToString();
                month = pd.GetMonth(dt).ToString("D2");
                day = pd.GetDayOfMonth(dt).ToString("D2");
                // Substring(2) drops the first two digits of the four-digit Persian year, so the
                // result is YY/MM/DD; on failure a fixed placeholder value is returned.
                result = shamsi.Substring(2) + "/" + month + "/" + day; //"97/01/01";
            }
            catch
            {
                result = "97/01/01";
            }
            return result;
        }

        public static string GetFarsiTime(DateTime datetime)
        {
            DateTime dt = datetime;
            PersianCalendar pd = new PersianCalendar();
            // Hours and minutes are the same in every calendar, so this is the 24-hour HH:mm of
            // the input.
            string hour = pd.GetHour(dt).ToString("D2");
            string minute = pd.GetMinute(dt).ToString("D2");
            return hour + ":" + minute;
        }
        public static string GetTextOfCodeRequest(int Code)
        {
            string str = "نامشخص";
            // Separate ifs rather than else-if; since the codes are distinct at most one branch
            // matches, and any other code keeps the default text.
            if (Code == RequestNewCustomerCode)
                str = "ثبت مشتری جدید";
            if (Code == RequestDaryaftCode)
                str = "دریافت";
            if (Code == RequestGeoCustomerCode)
                str = "ثبت موقعیت مشتری";
            if (Code == RequestPardakhtCode)
                str = "پرداخت";
            return str;

        }
        public static List<KeyValuePair<string, string>> RetKeyValueSoftwareUse()
        {
            // Pairs each software key with its display name; only these three keys are offered for
            // choice.
            return new List<KeyValuePair<string, string>>
            {

                new KeyValuePair<string,string>("Solrirex","پارسیان"),
                new KeyValuePair<string,string>("Solrirex2","پارسیان1"),
                new KeyValuePair<string,string>("Solrirex3","پارسیان2")
            };
        }

        public static string GetBoardProductId()
        {
            try
            {
                // Returns the Product of the first Win32_BaseBoard found. No boards, a null
                // Product (whose ToString throws) or any WMI error all end at "Product:Unknown".
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BaseBoard");

                foreach (ManagementObject wmi in searcher.Get())
                {
                    return wmi.GetPropertyValue("Product").ToString();
                }
            }
            catch { }

            return "Product:Unknown";
        }


        public static DataTable GetAsllServers()
        {
            DataTable dt = new DataTable();

            try
            {

                // Broadcasts on the network for SQL Server instances, which can take several
                // seconds; on any failure an empty table with no columns is returned.
                dt = SqlDataSourceEnumerator.Instance.GetDataSources();

                return dt;
            }
            catch (System.Exception ex)
            {

                return dt;
            }
        }


        public static string ReadFromTextFile(string Path, string FileName)
        {
            try
            {
                // Path and FileName are joined with a backslash; any read error returns an empty
                // string, which callers cannot tell apart from an empty file.
                using (StreamReader reader = new StreamReader(Path + @"\" + FileName))
                {
                    return reader.ReadToEnd();
                }

            }
            catch (System.Exception ex)
            {
                return "";
            }
        }

        public static DataTable GetAllDatabases(string ServerName, string UserID, string Pass)
        {
            DataTable dt = new DataTable();

            try
            {
                SqlConnectionStringBuilder ConnectionString = new SqlConnectionStringBuilder();
                ConnectionString.DataSource = ServerName;

                // An empty UserID selects Windows integrated security; otherwise SQL login is used
                // and a non-empty Pass is decompressed before use. Any connection or schema error
                // returns an empty table.
                if (UserID != "")
                {
                    ConnectionString.UserID = "sa";
                    if (Pass != "")
                    {
                        ConnectionString.Password = BineryOperations.Compress.decompress(Pass);
                    }
                }
                else
                {
                    ConnectionString.IntegratedSecurity = true;
                }



                SqlConnection sqlconn = new SqlConnection(ConnectionString.ConnectionString);

                sqlconn.Open();

                // The "Databases" schema collection lists the databases visible to the login on
                // the server.
                dt = sqlconn.GetSchema("Databases");

                sqlconn.Close();

                return dt;
            }
            catch (System.Exception ex)
            {

                return dt;
            }
        }

        public static List<string> getSearchFilesDirectory(string Path, string fileName)
        {

            List<string> files = new List<string>();

            try
            {
                // Matches files whose names start with fileName, using fileName + "*", in that
                // folder only, and returns bare file names; a missing folder or any other error
                // gives an empty list.
                string[] sDir = Directory.GetFiles(Path, fileName + "*");
                foreach (string s in sDir)
                {
                    files.Add(System.IO.Path.GetFileName(s));
                }
            }
            catch (System.Exception ex)
            {

            }

            return files;

        }


        /// <summary>
        /// Returns one row per installed printer with five string columns. ID is a 1-based counter
        /// in enumeration order, and Default and Network are stored as Persian yes/no text rather
        /// than booleans.
        /// </summary>
        public static DataTable getAllPrinters()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * from Win32_Printer");

            DataTable tempDT = new DataTable();

            DataColumn dcID = new DataColumn("ID");
            DataColumn dcName = new DataColumn("Name");
            DataColumn dcStatus = new DataColumn("Status");
            DataColumn dcDefault = new DataColumn("Default");
            DataColumn dcNetwork = new DataColumn("Network");
            dcID.DataType = System.Type.GetType("System.String");
            dcName.DataType = System.Type.GetType("System.String");
            dcStatus.DataType = System.Type.GetType("System.String");
            dcDefault.DataType = System.Type.GetType("System.String");
            dcNetwork.DataType = System.Type.GetType("System.String");
            tempDT.Columns.Add(dcID);
            tempDT.Columns.Add(dcName);
            tempDT.Columns.Add(dcStatus);
            tempDT.Columns.Add(dcDefault);
            tempDT.Columns.Add(dcNetwork);

            int rowCount = 0;
            foreach (ManagementObject printer in searcher.Get())
            {
                object printerName = printer.GetPropertyValue("Name");
                object status = printer.GetPropertyValue("Status");
                // Convert.ToBoolean returns false for a null property value, so a missing flag
                // shows as "no".
                bool isDefault = Convert.ToBoolean(printer.GetPropertyValue("Default"));
                bool isNetworkPrinter = Convert.ToBoolean(printer.GetPropertyValue("Network"));

                DataRow row = tempDT.NewRow();
                row[dcID] = ++rowCount;
                row[dcName] = printerName;
                row[dcStatus] = status;
                row[dcDefault] = isDefault ? "بله" : "خیر";
                row[dcNetwork] = isNetworkPrinter ? "بله" : "خیر";

                tempDT.Rows.Add(row);
            }

            return tempDT;
        }

        /// <summary>
        /// Makes one column per public instance property of T, named after the property and typed
        /// as string, and one row per item in list order. Property values are placed positionally,
        /// so the order of Props must be the same in the column loop and the value loop; both loops
        /// use the same array, which ensures it.
        /// </summary>
        public static DataTable ToDataTable<T>(List<T> items)
        {
            DataTable dataTable = new DataTable(typeof(T).Name);

            //Get all the properties
            PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in Props)
            {
                //Setting column names as Property names
                dataTable.Columns.Add(prop.Name);
            }
            foreach (T item in items)
            {
                var values = new object[Props.Length];
                for (int i = 0; i < Props.Length; i++)
                {
                    //inserting property values to datatable rows
                    values[i] = Props[i].GetValue(item, null);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }
        /// <summary>
        /// Parses caller-ID text line by line: the first line is discarded, then lines one to three
        /// must be DATE, TIME and NMBR. "DATE = 0312" becomes the current Gregorian year +
        /// "/03/12", "TIME = 1405" becomes "14:05", and NMBR keeps just the number. Fewer than four
        /// lines, or fewer than four characters after a tag, throws.
        /// </summary>
        public static string[] SpliteCallerID(string Str)
        {
            List<string> txt = new List<string>();
            using (StringReader reader = new StringReader(Str))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    txt.Add(line);
                }
            }
            // Dropping the first line shifts the remaining lines down, so the DATE line must be
            // the second line of the input.
            txt.RemoveAt(0);
            if (txt[0].Contains("DATE"))
            {
                txt[0] = txt[0].Replace("=", "");
                txt[0] = txt[0].Replace("DATE", "");
                txt[0] = txt[0].Trim();

                txt[0] = DateTime.Now.Year + "/" + txt[0].Substring(0, 2) + "/" + txt[0].Substring(2, 2);
            }
            if (txt[1].Contains("TIME"))
            {
                txt[1] = txt[1].Replace("=", "");
                txt[1] = txt[1].Replace("TIME", "");
                txt[1] = txt[1].Trim();

                txt[1] = txt[1].Substring(0, 2) + ":" + txt[1].Substring(2, 2);
            }
            if (txt[2].Contains("NMBR"))
            {
                txt[2] = txt[2].Replace("=", "");
                txt[2] = txt[2].Replace("NMBR", "");
                txt[2] = txt[2].Trim();
            }
            return txt.ToArray();
        }


        /// <summary>
        /// Reads each Win32_SerialPort. If any property is null its ToString throws, the catch ends
        /// the loop, and only the ports read before it are returned.
        /// </summary>
        public static List<SerialPort> getAllSerialPort()
        {
            List<SerialPort> lSP = new List<SerialPort>();
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_SerialPort");

                foreach (ManagementObject share in searcher.Get())
                {
                    SerialPort tempsp = new SerialPort();
                    tempsp.DeviceID = share["DeviceID"].ToString();
                    tempsp.PNPDeviceID = share["PNPDeviceID"].ToString();
                    tempsp.Name = share["Name"].ToString();
                    tempsp.Caption = share["Caption"].ToString();
                    tempsp.Description = share["Description"].ToString();
                    tempsp.Status = share["Status"].ToString();

                    lSP.Add(tempsp);
                }
            }
            catch (Exception ex)
            {

            }

            return lSP;


        }

        public static byte[] imageToByteArray(Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            // Always encodes as GIF whatever the source format, so callers get GIF bytes back and
            // byteArrayToImage decodes them as GIF.
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            return ms.ToArray();
        }
        public static Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is not disposed because GDI+ needs it to stay open for the life of an
            // Image created by Image.FromStream.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }

        public static string getTitleLanguage(int langid, string title, long sectionid)
        {
            return "Unknown";
        }
        public static long getLanguageSectionID(string sectionname)
        {
            return 0;
        }

        /// <summary>
        /// The first entry, value 0, means all kinds. Transfer and pre-invoice kinds are not
        /// listed, so they cannot be picked from this list.
        /// </summary>
        public static List<ComboboxItem> GetFactorTypeListItem()
        {
            List<ComboboxItem> combo = new List<ComboboxItem>();
            ComboboxItem item = new ComboboxItem();
            item.Text = "همه";
            item.Value = 0;
            combo.Add(item);

            item = new ComboboxItem();
            item.Text = Factor_Kinds_FOROSH_TITLE;
            item.Value = Factor_Kinds_FOROSH;
            combo.Add(item);
            item = new ComboboxItem();
            item.Text = Factor_Kinds_KHARID_TITLE;
            item.Value = Factor_Kinds_KHARID;
            combo.Add(item);
            item = new ComboboxItem();
            item.Text = Factor_Kinds_BACKFOROSH_TITLE;
            item.Value = Factor_Kinds_BACKFOROSH;
            combo.Add(item);
            item = new ComboboxItem();
            item.Text = Factor_Kinds_NoVisit_TITLE;
            item.Value = Factor_Kinds_NOVISIT;
            combo.Add(item);
            item = new ComboboxItem();
            item.Text = Factor_Kinds_ONLINE_TITLE;
            item.Value = Factor_Kinds_ONLINE;
            combo.Add(item);


            return combo;
        }

        /// <summary>
        /// Values are the byte Picture_ constants; see the note on those fields about comparing
        /// them.
        /// </summary>
        public static List<ComboboxItem> GetPictureTypeListItem()
        {
            List<ComboboxItem> combo = new List<ComboboxItem>();
            ComboboxItem item = new ComboboxItem();

            item.Text = "امضای کاربر";
            item.Value = Picture_Signature;
            combo.Add(item);
            item = new ComboboxItem();
            item.Text = "عکس مشتری";
            item.Value = Picture_Customer;
            combo.Add(item);
            item = new ComboboxItem();
            item.Text = "عکس فروشگاه";
            item.Value = Picture_Shop;
            combo.Add(item);
            item = new ComboboxItem();
            item.Text = "عکس کالا";
            item.Value = Picture_Goods;
            combo.Add(item);
            item = new ComboboxItem();
            item.Text = "عکس گروه کالا";
            item.Value = Picture_GroupGoods;
            combo.Add(item);
            return combo;
        }

        /// <summary>
        /// Returns the index of the first item whose Value equals value under object.Equals, which
        /// compares boxed type as well as number, so a boxed long 1 does not match an int 1. No
        /// match returns 0, which selects the first item.
        /// </summary>
        public int SetComboBoxIndex(List<ComboboxItem> combo, object value)
        {
            for (int i = 0; i < combo.Count; i++)
            {
                if (object.Equals(combo[i].Value, value))
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Index 0 is a prompt item with value 'X'; the real types follow in UserTypeName order
        /// with char values, so list index i + 1 corresponds to array index i.
        /// </summary>
        public static List<ComboboxItem> GetUserTypeListItem()
        {

            List<ComboboxItem> combo = new List<ComboboxItem>();
            ComboboxItem item = new ComboboxItem();

            item.Text = "انتخاب نوع کاربر";
            item.Value = 'X';
            combo.Add(item);

            for (int i = 0; i < UserTypeName.Length; i++)
            {
                item = new ComboboxItem();

                item.Text = UserTypeName[i];
                item.Value = UserTypeChar[i];
                combo.Add(item);
            }
            return combo;
        }

        /// <summary>
        /// A linear search over UserTypeChar; a letter that is not there returns a generic Persian
        /// user label.
        /// </summary>
        public static string GetUserTypeString(char type)
        {

            for (int i = 0; i < UserTypeName.Length; i++)
            {
                if (type == UserTypeChar[i])
                {
                    return UserTypeName[i];
                }
            }

            return "کاربر";
        }

        /// <summary>
        /// A local pair of parallel arrays: title i goes with letter i, so both must keep five
        /// entries in the same order. Here 'X' is a real login option, not a prompt.
        /// </summary>
        public static List<ComboboxItem> GetUserLoginListItem()
        {

            string[] title = new string[]{
                "کاربر ارشد",
                "کابر برنامه",
                "سرپرست فروش",
                "کاربر محیطی",
                "استفاده از سریال ورود"
            };

            char[] Type = new char[]{
                'A', 'U', 'S', 'L', 'X'
            };



            List<ComboboxItem> combo = new List<ComboboxItem>();

            for (int i = 0; i < title.Length; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = title[i];
                item.Value = Type[i];
                combo.Add(item);
            }

            return combo;
        }

        /// <summary>
        /// Factor_Kinds_PISH has no title branch, so pre-invoices fall through to the unknown label
        /// along with unlisted kinds.
        /// </summary>
        public static string GetFactorType(int Type)
        {

            if (Type == Factor_Kinds_FOROSH)
            {
                return Factor_Kinds_FOROSH_TITLE;
            }
            else if (Type == Factor_Kinds_BACKFOROSH)
            {
                return Factor_Kinds_BACKFOROSH_TITLE;
            }
            else if (Type == Factor_Kinds_TRANSFARE)
            {
                return Factor_Kinds_TRANSFARE_TITLE;
            }
            else if (Type == Factor_Kinds_KHARID)
            {
                return Factor_Kinds_KHARID_TITLE;
            }
            else if (Type == Factor_Kinds_ONLINE)
            {
                return Factor_Kinds_ONLINE_TITLE;
            }
            else if (Type == Factor_Kinds_NOVISIT)
            {
                return Factor_Kinds_NoVisit_TITLE;
            }
            return "ناشناس";
        }

        /// <summary>
        /// Maps an invoice kind to its configured Solrirex code. TRANSFARE, ONLINE, NOVISIT and
        /// unknown kinds return 0; -1 means the setting is unset (see CheckCode).
        /// </summary>
        public static int GetFactorCodeSolrirex(int fkinde)
        {
            if (fkinde == Factor_Kinds_FOROSH)
            {
                return ValueSettings.Readint("Factor_Forosh");
            }
            else if (fkinde == Factor_Kinds_KHARID)
            {
                return ValueSettings.Readint("Factor_Kharid");
            }
            else if (fkinde == Factor_Kinds_PISH)
            {
                return ValueSettings.Readint("Factor_Pish");
            }
            else if (fkinde == Factor_Kinds_BACKFOROSH)
            {
                return ValueSettings.Readint("Factor_BackForosh");
            }
            return 0;

        }

        /// <summary>
        /// Joins every element above -1 with commas, so {3, -1, 7} gives "3,7". At least one
        /// element must be above -1: otherwise str is empty, Remove(-1, 1) throws
        /// ArgumentOutOfRangeException, and the exception reaches the caller.
        /// </summary>
        public static string InSelectCreatoor(int[] a)
        {
            string str = "";
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] > -1)
                {
                    str += a[i] + ",";
                }
            }
            str = str.Remove(str.Length - 1, 1);


            return str;
        }

        /// <summary>
        /// Same as the int overload, with the same rule that at least one element must be above -1.
        /// </summary>
        public static string InSelectCreatoor(long[] a)
        {
            string str = "";
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] > -1)
                {
                    str += a[i] + ",";
                }
            }
            str = str.Remove(str.Length - 1, 1);


            return str;
        }

        /// <summary>
        /// The result is AdminID + "_" + a random fraction + "_" + factorNum + "_" + factorKind.
        /// The fraction is formatted with the current culture, so its decimal separator can differ
        /// between machines, and each call seeds a new Random from the clock.
        /// </summary>
        public static string SerialGenerator(long factorNum, int factorKind)
        {
            Random rnd = new Random();
            double r = rnd.NextDouble();
            return ValueSettings.ReadString("AdminID") + "_" + r + "_" + factorNum + "_" + factorKind;
        }

        /// <summary>
        /// Limits must be a JSON array of "kol,code" strings; ["10,3"] yields one MoeenCode with
        /// KolCode 10 and Code 3. A missing second part or a non-numeric part throws to the caller.
        /// </summary>
        public static List<Models.Solrirex.MoeenCode> GetLimitsMoeen(string Limits)
        {
            List<Models.Solrirex.MoeenCode> rets = new List<Models.Solrirex.MoeenCode>();
            JArray jLimits = JArray.Parse(Limits);
            for (int i = 0; i < jLimits.Count; i++)
            {
                string limit = jLimits[i].ToString();
                Models.Solrirex.MoeenCode moeen = new Models.Solrirex.MoeenCode();

                string[] prt = limit.Split(',');

                moeen.KolCode = Convert.ToInt32(prt[0]);
                moeen.Code = Convert.ToInt32(prt[1]);

                rets.Add(moeen);

            }
            return rets;
        }

        /// <summary>
        /// Reads the same "kol,code" array format as GetLimitsMoeen but keeps only the first number
        /// of each entry, in array order.
        /// </summary>
        public static int[] GetLimitsKol(string Limits)
        {
            JArray jLimits = JArray.Parse(Limits);
            int[] rets = new int[jLimits.Count];
            for (int i = 0; i < jLimits.Count; i++)
            {
                string[] prt = jLimits[i].ToString().Split(',');
                rets[i] = Convert.ToInt32(prt[0]);

            }
            return rets;
        }

        public static string SoftwarePath()
        {
            // Non-Solrirex software always gets the drive root.
            string path = "C:\\";

            if (GetSoftwareUSE() == "Solrirex")
            {
                // The ProgramFiles(x86) folder is chosen for a 64-bit process (8-byte pointers)
                // and also for a 32-bit process on 64-bit Windows, where Windows sets
                // PROCESSOR_ARCHITEW6432; only 32-bit Windows uses ProgramFiles.
                if (8 == IntPtr.Size
                    || (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
                {

                    path = Environment.GetEnvironmentVariable("ProgramFiles(x86)") + "\\Solrirex\\";
                }
                else
                {
                    path = Environment.GetEnvironmentVariable("ProgramFiles") + "\\Solrirex\\";
                }
            }

            return path;

        }
        public static void MyMessageBox(string Title, string Message)
        {
            // Shows the app's own OK-only dialog modally and disposes it when it closes.
            using (frm_dialogs dig = new frm_dialogs(Title, Message, frm_dialogs.TYPE_DIALOG_OK))
            {
                dig.ShowDialog();
            }
        }

        /// <summary>
        /// Adds 2^i for each set bit i, so bits {true, false, true} give 1 + 4 = 5. Convert.ToInt16
        /// throws OverflowException for 2^15 and above, so only the first 15 bits can be set.
        /// </summary>
        public static int ArrayShortToDecimal(System.Collections.BitArray bitArray)
        {
            int value = 0;

            for (int i = 0; i < bitArray.Count; i++)
            {
                if (bitArray[i])
                    value += Convert.ToInt16(Math.Pow(2, i));
            }

            return value;
        }

        public static bool GetTimeSecond(string Clock, int minute)
        {
            try
            {
                // Only the number before the first ':' is compared with minute: "05:30" with a
                // minimum of 10 shows a warning and returns false. Text that does not parse shows
                // a different warning and also returns false.
                int timer = Convert.ToInt32(Clock.Split(':')[0]);

                if (timer < minute)
                {
                    MyMessageBox("پیغام برنامه", "زمان خودکار انتخابی نمی تواند زیر " + minute + " دقیقه باشد");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Globals.MyMessageBox("پیغام برنامه", "زمان وارد شده صحیح نمی باشد لطفا زمان را بصورت کامل و صحیح وارد کنید");
                return false;
            }

        }

        public static string NormalizePersianNumber(string s)
        {
            char[] cr = s.ToCharArray();
            for (int i = 0; i < cr.Length; i++)
            {
                int n = Convert.ToInt32(cr[i]);
                // Code points 1776 to 1785 are U+06F0 to U+06F9, the Extended Arabic-Indic
                // (Persian) digits; subtracting 1728 maps them onto ASCII '0' to '9', so 1779
                // becomes 51, which is '3'. Arabic-Indic digits from U+0660 are not converted.
                if (n >= 1776 && n <= 1785)
                {
                    cr[i] = Convert.ToChar(n - 1728);
                }
            }

            return new string(cr);

        }

    }
}
