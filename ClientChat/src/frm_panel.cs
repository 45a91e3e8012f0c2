  /*
   * Main panel form that keeps a SignalR hub connection open and turns its coded server messages
   * into actions on the UI thread. On Load it upgrades the local database if needed, sets opacity
   * and the banner, then EnterApp retries CheckLogin until it returns true. With a live session
   * and no exit request, jjjj starts the hub connection through run and, depending on the stored
   * user type, either checks the database, refreshes and selects a tab, or verifies the accounting
   * database settings. The hub handler shares hubConnection, hubProxy (also handed to
   * ChatControls), SignalRConnection and ExitMode with the form's buttons, which can stop the
   * connection or log out.
   */
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Threading.Tasks;
  using System.Windows.Forms;
  using System.Net.Http.Headers;
  using System.Net.Http;
  using Newtonsoft.Json.Linq;
  using Microsoft.AspNet.SignalR.Client;
  using Microsoft.AspNet.SignalR.Client.Transports;
  using Microsoft.AspNet.SignalR.Client.Http;
  using ClientChat.Models.MDalleVan;
  using System.Threading;
  using System.Media;
  using ClientChat.Models.Solrirex;
  using AmirCalendar;
  using GMap.NET.WindowsForms.ToolTips;
  using System.Security.Cryptography;
  using GMap.NET.MapProviders;
  using GMap.NET;
  using GMap.NET.WindowsForms;
  using GMap.NET.WindowsForms.Markers;
  using System.Data.SQLite;


  namespace ClientChat
  {
      public partial class frm_panel : Form
      {
          private bool onlinesitepanel;
          private bool loadComplete;
          private short lblPAStatus;
          private bool dragging;
          private Point dragCursorPoint;
          private Point dragFormPoint;
          /// <summary>
          /// Public so other code can read or fill the visitor list.
          /// </summary>
          public List<Model.Solrirex.ClientVisitors> VisitorList;
          /// <summary>
          /// Set true only when the hub reports Connected and false only on Disconnected;
          /// Connecting and Reconnecting leave it as it was.
          /// </summary>
          private bool SignalRConnection;
          private int combo_userselitem;
          private int RowIndexToRegister;
          /// <summary>
          /// Public connection object; the hub proxy and its handlers must be created on it before
          /// Start is called in run.
          /// </summary>
          public HubConnection hubConnection;
          private IHubProxy hubProxy;
          public int checkErrorServer = 0;
          /// <summary>
          /// EnterApp reads this after login fails: a status other than 0 or 1 is shown in
          /// frm_status before the form closes.
          /// </summary>
          private Model.Response resPonse;
          private IContainer components;
          private Button btn_users;
          private Button btn_settings;
          private Button btn_mainmap;
          private Label lbl_status;
          private NotifyIcon notifyIcon1;
          private System.Windows.Forms.Timer timermojodi;
          private GroupBox factor_groupbox;
          private Label label1;
          private StatusStrip statusStrip1;
          private ToolStripStatusLabel toolFullname;
          private ToolStripStatusLabel tooltime;
          private System.Windows.Forms.Timer timerdata;
          private ToolStripStatusLabel tooldate;
          private GroupBox groupBox4;
          private Label label2;
          private Label label6;
          private Button btn_supportcenter;
          private Label label5;
          private Label label4;
          private Label label3;
          private Button btn_refreshconnect;
          private Label lbl_dallevan;
          private ToolStripStatusLabel toolcompanyname;
          public Label lbl_update;
          private Button btn_update;
          private Label lbl_message;
          private Button btn_inbox;
          private ToolStripStatusLabel tool_salemali;
          private System.Windows.Forms.Timer timerforosh;
          private Label lbl_lasttransaction;
          private System.Windows.Forms.Timer timerfactors;
          private ToolStripStatusLabel tool_nameversion;
          private DataGridView dataGridView1;
          private RadioButton RadioAB;
          private RadioButton radioA;
          private RadioButton radioB;
          private FarsiCalendar farsiCalendar1;
          private CheckBox check_date;
          private Label label11;
          private Label lbl_request;
          private Button btn_request;
          private NumericUpDown numericUpDown_transparity;
          private Label label13;
          private ComboBox combo_visitors;
          private Button btn_hozor;
          private Button btn_signout;
          private Label label12;
          private System.Windows.Forms.Timer timerDalleVan;
          private PictureBox pictureBox1;
          private Label label8;
          private Button btn_relogin;
          private Button btn_prizegood;
          private Button btn_hesablocation;
          private Button btn_help;
          private Button btn_close;
          private Button btn_minimize;
          private Button btn_telegram;
          private Label lbl_messageform;
          private Label label9;
          private FarsiCalendar farsiCalendar2;
          private Button btn_delfactors;
          private Button btn_registerallfactor;
          private Label lbl_sum;
          private Button btn_sort;
          private CheckBox check_selall;
          private ComboBox combo_factortype;
          private ComboBox combo_readydate;
          private Label lbl_countfactor;
          private TabControl main_tab;
          private TabPage tab_main;
          private TabPage tab_factors;
          private TabPage tab_update;
          private Button btn_updateall;
          private Label label10;
          private GroupBox groupbox_databasesettings;
          private TextBox txt_dbname;
          private TextBox txt_serverdbname;
          private Button btn_loaddb;
          private CheckBox ch_forosh;
          private CheckBox ch_anbar;
          private Button btn_loadservers;
          private Label lbl_lastupdate;
          private BindingSource bindingSource1;
          private Label lbl_testdatabase;
          private Label lbl_descreptionfree;
          private Button btn_getandroid;
          private Button btn_website;
          private Button btn_showproduct;
          private Label lbl_userlogin;
          private Button btn_about;
          private Panel panel_update;
          private Panel panel1;
          private Label label14;
          private Label lbl_address;
          private Button btn_refreshserver;
          private CheckBox check_user;
          private Button btn_savesettings;
          private TabPage tab_onlinesite;
          private TextBox txt_searchcustomer;
          private Button btn_selcustomer;
          private Button btn_anydesk;
          private PictureBox main_icon;
          private LinkLabel link_telegram;
          private LinkLabel link_channel;
          private Label label15;
          private JJorianClassLibrery.WaitControl waitControl1;
          private DataGridView onlineDataGrid;
          private System.Windows.Forms.Timer timer_onlinesite;
          private Button btn_onlinerefresh;
          private CheckBox check_online_status;
          private Label lbl_onlinelasttimecheck;
          private FarsiCalendar calender_onlinesiteto;
          private FarsiCalendar calender_onlinesitefrom;
          private Label label16;
          private CheckBox check_onlinedate;
          private Button btn_onlinesettings;
          private RadioButton radio_onlineregister;
          private RadioButton radio_onlineunregister;
          private Label lbl_onlineerror;
          private DataGridViewTextBoxColumn ORow;
          private DataGridViewTextBoxColumn OID;
          private DataGridViewTextBoxColumn OCustomer;
          private DataGridViewTextBoxColumn OSum;
          private DataGridViewTextBoxColumn OTitleType;
          private DataGridViewTextBoxColumn OPersianDateTime;
          private DataGridViewButtonColumn OChangeStatus;
          private DataGridViewButtonColumn ORegister;
          private DataGridViewTextBoxColumn ODateTime;
          private DataGridViewTextBoxColumn OType;
          private DataGridViewCheckBoxColumn Select;
          private DataGridViewTextBoxColumn FRow;
          private DataGridViewTextBoxColumn Code;
          private DataGridViewTextBoxColumn Visitor;
          private DataGridViewTextBoxColumn Customer;
          private DataGridViewTextBoxColumn Sum;
          private DataGridViewTextBoxColumn FType_Title;
          private DataGridViewTextBoxColumn FDateTime;
          private DataGridViewButtonColumn Btn_Map;
          private DataGridViewButtonColumn Btn_Delete;
          private DataGridViewButtonColumn Btn_Sabt;
          private DataGridViewButtonColumn btn_changestatus;
          private DataGridViewTextBoxColumn LatLong;
          private DataGridViewTextBoxColumn Status;
          private DataGridViewTextBoxColumn Ftype_Code;
          private DataGridViewTextBoxColumn CustomerID;
          private Button btn_onlinemovjodi;
          private System.Windows.Forms.Timer timer_onlinesitemovjodi;
          private WebBrowser webBrowser1;
          private TabPage tab_addressrequests;
          private DataGridView dataGridViewAddress;
          private Button btn_newaddress;
          private Button btn_syncaddress;
          private DataGridViewTextBoxColumn ARow;
          private DataGridViewTextBoxColumn AID;
          private DataGridViewTextBoxColumn AFullName;
          private DataGridViewTextBoxColumn ATitle;
          private DataGridViewTextBoxColumn AStateTitle;
          private DataGridViewTextBoxColumn ACityTitle;
          private DataGridViewTextBoxColumn ASDateTime;
          private DataGridViewTextBoxColumn AEDateTime;
          private DataGridViewButtonColumn btn_addressmap;
          private DataGridViewButtonColumn btn_addressedit;
          private DataGridViewButtonColumn btn_addressdelete;
          public string RemoteDefault { get; set; }
          /// <summary>
          /// Zero means no news page is pending, which lets jjjj switch to the factors or update
          /// tab.
          /// </summary>
          public int HaveNews { get; set; }
          /// <summary>
          /// Set by the server's -100 code; EnterApp checks it so a forced exit closes the form
          /// instead of loading the panel.
          /// </summary>
          public bool ExitMode { get; set; }
          private List<Model.FactorMessage> orginalList = new List<Model.FactorMessage>();
          public frm_panel()
          {
              // InitializeComponent must run first so the controls used later exist; the
              // ApplicationExit hook then lets OnApplicationExit run when the whole application
              // ends, not only this form.
              InitializeComponent();
              GetPassword();
              Application.ApplicationExit += new EventHandler(this.OnApplicationExit);
          }

          /// <summary>
          /// Builds the hub connection and registers the broadcastMessage handler and state
          /// display, then starts it. It returns true on both success and failure, so callers
          /// cannot tell from the result whether the connection came up; lbl_status and
          /// SignalRConnection show that instead.
          /// </summary>
          public async Task<bool> run()
          {
              try
              {
                  // The query string carries the admin ID and the user type character from the
                  // stored settings with every connection request.
                  Dictionary<string, string> queryString = new Dictionary<string, string>();
                  queryString.Add("userId", Models.MDalleVan.ValueSettings.Readint("AdminID").ToString());
                  queryString.Add("usertype", Models.MDalleVan.ValueSettings.Readchar("UserType").ToString());
                  hubConnection = new HubConnection(Globals.BASE_ADDRESS_CHAT, queryString);
                  // The proxy and its On handler are set up before hubConnection.Start, because
                  // the SignalR client needs hub proxies created before the connection starts.
                  hubProxy = hubConnection.CreateHubProxy("ChatHub");
                  ChatControls.hubProxy = hubProxy;
                  hubConnection.Headers.Add("Name", Models.MDalleVan.ValueSettings.ReadString("UserName"));
                  // Captured while on the calling UI thread; hub callbacks arrive on the
                  // connection's own threads, so every handler body below is posted back through
                  // this context before touching controls.
                  var uiCtx = SynchronizationContext.Current;
                  hubProxy.On<string, string>("broadcastMessage", (Code, Message) =>
                  {
                      uiCtx.Post(_ =>
                      {
                          // Code 201: notify, play the order alarm if one is configured, then
                          // reload the factor grid for the current date range.
                          if (Code == "201")
                          {
                              notifyIcon1.ShowBalloonTip(3, "پارسیان اندروید", Message, ToolTipIcon.None);
                              try
                              {
                                  // An empty setting means no alarm; otherwise the stored name is
                                  // appended to the alarm folder path, so it must be a file name
                                  // inside that folder.
                                  string tempalarmorder = Models.MDalleVan.ValueSettings.ReadString("AlarmOrder");
                                  if (tempalarmorder != "")
                                  {
                                      SoundPlayer player = new SoundPlayer(Globals.GetPath((int)Globals.RootFolder.Alarm) + tempalarmorder);
                                      player.Play();
                                  }
                              }
                              catch (Exception exp)
                              {
                                  // Sound failures are only logged, so a missing or bad file never
                                  // stops the factor reload below.
                                  Globals.WriteException(exp.Message, "پخش هشدار درخواست ها ");
                              }
                              // The 'Z' type and the two calendars' Gregorian short date strings
                              // make the same query the form uses for its date filter.
                              GetAllFactors(Models.MDalleVan.ValueSettings.Readint("AdminID"), GetVisitorID(), 'Z', farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(), farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
                          }
                          else if (Code == "301")
                          {
                              Model.MessageRequest tempRR = new Model.MessageRequest();
                              // The message must be a numeric request ID; Convert.ToInt32 throws
                              // on anything else.
                              tempRR.DirectReguest(Convert.ToInt32(Message));
                          }
                          else if (Code == "302")
                          {

                          }
                          else if(Code=="400")
                          {
                            ChatControls.InboxChat(Message);
                          }
                          else if (Code == "401")
                          {
                              // Code 401: the message is a serialized ChatMessage whose Data
                              // describes a new customer; it is turned into an account record and
                              // a telephone record.
                              Operations.ChatMessage CM = Operations.ChatMessage.JsonToChatMessage(Message);
                              var message = Model.Solrirex.Telephone.LoadFromOnline(CM.Data);
                              var TafsiliCode = Model.Solrirex.Telephone.LoadFromOnline(message, CM.Data);
                              // A fresh detail code is generated under the message's kol and moeen
                              // codes and written into both records, so the account and its phone
                              // entry share one code.
                              var tempTC = Model.Solrirex.Hesab.GetNewTafsili(message.KolCode, message.MoeenCode);
                              message.Code = tempTC;
                              TafsiliCode.TafsiliCode = tempTC;
                              Model.Response rrr = new Model.Response();

                              // The && means the telephone row is inserted only when the account
                              // insert returns 1; if that insert fails no phone row is written,
                              // and either failure gives status -1.
                              if (Models.Solrirex.TafsiliCode.Insert(message) == 1 && Model.Solrirex.Telephone.InsertTelephone(TafsiliCode) == 1)
                              {
                                  lbl_messageform.Text = "مشتری جدید با کد حساب " + message.Code.ToString() + "-" + message.MoeenCode.ToString() + "-" + message.KolCode.ToString() + "با موفقیت ایجاد شد";
                                  rrr.status = 0;
                                  // On success the reply carries status 0 and the new detail code
                                  // as its message, so the sender learns which code was assigned.
                                  rrr.message = tempTC.ToString();
                              }
                              else
                              {
                                  rrr.status = -1;
                                  rrr.message = "خطایی در حین درج رخ داده است";
                              }
                              // The original sender's user name is kept before CM is replaced,
                              // because the reply goes back to that user.
                              string toSend = CM.SenderUserName;
                              CM = new Operations.ChatMessage();
                              CM.SenderType = Models.MDalleVan.ValueSettings.Readint("AdminID");
                              CM.SenderName = Models.MDalleVan.ValueSettings.ReadString("FullName");
                              CM.MessageType = 400;
                              CM.Data = rrr.ConvertToJsonString();
                              // Sender user name is the user type character followed by the admin
                              // ID, for example 'A' and 12 give "A12".
                              CM.SenderUserName = Models.MDalleVan.ValueSettings.Readchar("UserType").ToString() + Models.MDalleVan.ValueSettings.Readint("AdminID").ToString();
                              // The reply is sent as hub code 402 with compressed JSON only while
                              // connected; when not connected it is dropped after the local insert
                              // has already happened.
                              if (hubConnection.State == ConnectionState.Connected)
                              {
                                  hubProxy.Invoke("Send", "402", toSend, BineryOperations.Compress.compress(Operations.ChatMessage.ToJsonString(CM)));
                              }
                          }
                          else if (Code == "1002")
                          {
                          }
                          else if (Code == "1003")
                          {
                              // Code 1003: the server text is shown in a modal warning, which
                              // blocks this UI until it is closed.
                              frm_warning f = new frm_warning();
                              f.Message = Message;
                              f.ShowDialog();
                          }
                          else if (Code == "101" || Code == "102" || Code == "103" || Code == "104" || Code == "105")
                          {
                              // Codes 101 to 105 all mean a new request numbered by the message;
                              // they share one balloon and the request alarm.
                              notifyIcon1.ShowBalloonTip(3, "درخواست جدید", " درخواستی با شماره  " + Message + " ثبت شده است به بخش درخواست ها مراجعه نمایید ", ToolTipIcon.None);
                              try
                              {
                                  string tempalarmrequest = Models.MDalleVan.ValueSettings.ReadString("AlarmRequest");
                                  if (tempalarmrequest != "")
                                  {
                                      SoundPlayer player = new SoundPlayer(Globals.GetPath((int)Globals.RootFolder.Alarm) + tempalarmrequest);
                                      player.Play();
                                  }
                              }
                              catch (Exception exp)
                              {
                                  Globals.WriteException(exp.Message, "پخش هشدار درخواست ها ");
                              }
                          }
                          else if (Code == "1004")
                          {

                              // Codes 1004 and 1005 carry JSON with a "count" field, which sets
                              // the request and inbox counters.
                              JObject M = JObject.Parse(Message);
                              RefreshRequest(Convert.ToInt32(M["count"]));
                          }
                          else if (Code == "1005")
                          {
                              JObject M = JObject.Parse(Message);
                              RefreshMessageBox(Convert.ToInt32(M["count"]));
                          }
                          else if (Code == "-100")
                          {
                              // Code -100 ends the session: the stored session is reset, SessionID
                              // is cleared and saved, timers stop, and ExitMode makes the close
                              // final.
                              ValueSettings.Reset(ClientChat.Properties.Settings.Default.SessionID);
                              ClientChat.Properties.Settings.Default.SessionID = 0;
                              ClientChat.Properties.Settings.Default.Save();
                              this.CancelTimers();
                              this.ExitMode = true;
                              this.Close();
                          }
                      }, null);
                  });
                  // Start is awaited, so the label below reflects the result of the first
                  // connection attempt.
                  await hubConnection.Start();
                  if (hubConnection.State == ConnectionState.Connected)
                  {
                      lbl_status.Text = "متصل";
                      lbl_status.ForeColor = Color.Green;
                      SignalRConnection = true;
                  }
                  // Subscribed after Start, so the initial connect is shown by the check above and
                  // later changes by this handler. It reads hubConnection.State at posting time
                  // rather than the event's values, and maps Connected to green, Connecting to
                  // yellow, Reconnecting to orange and Disconnected to red.
                  hubConnection.StateChanged += (StateChange hub) =>
                  {
                      uiCtx.Post(_ =>
                      {
                          if (hubConnection.State == ConnectionState.Connected)
                          {
                              lbl_status.Text = "متصل";
                              lbl_status.ForeColor = Color.Green;
                              SignalRConnection = true;
                          }
                          else if (hubConnection.State == ConnectionState.Connecting)
                          {
                              lbl_status.Text = "...";
                              lbl_status.ForeColor = Color.Yellow;
                          }
                          else if (hubConnection.State == ConnectionState.Reconnecting)
                          {
                              lbl_status.Text = "...";
                              lbl_status.ForeColor = Color.Orange;

                          }
                          else if (hubConnection.State == ConnectionState.Disconnected)
                          {
                              lbl_status.Text = "قطع";
                              SignalRConnection = false;
                              lbl_status.ForeColor = Color.Red;

                          }
                      }, null);
                  };
              }
              catch (Exception ex)
              {
                  // Any exception from building or starting the connection lands here, showing the
                  // disconnected state and a balloon that asks the user to retry.
                  lbl_status.Text = "قطع";
                  lbl_status.ForeColor = Color.Red;
                  notifyIcon1.ShowBalloonTip(3, "پارسیان اندروید", "از اتصال به اینترنت مطمئن شوید بر روی دکمه امتحان مجدد کلیک کنید", ToolTipIcon.None);
              }
              return true;
          }
          /// <summary>
          /// Posts a disconnected label and a refresh hint to the current synchronization context;
          /// any exception, including one from a missing context, is swallowed.
          /// </summary>
          private void hubConnection_Closed()
          {
              try
              {
                  SynchronizationContext.Current.Post(_ =>
                  {
                      lbl_status.Text = "قطع";
                      lbl_status.ForeColor = Color.Red;
                      notifyIcon1.ShowBalloonTip(3, "پارسیان اندروید", "از اتصال به اینترنت مطمئن شوید بر روی دکمه رفرش کلیک کنید", ToolTipIcon.None);
                  }, null);
              }
              catch (Exception ex)
              {

              }
          }

          private void frm_panel_Load(object sender, EventArgs e)
          {
              // Lets AsyncOperation report the start and end of server requests, which MyMethod
              // turns into showing and hiding the wait control.
              AsyncOperation.RequestHandler += this.MyMethod;

              TDataBase db = TDataBase.with().getTDatabase(1);
              // When the stored database version is below the expected one, the upgrade receives
              // the current version number to upgrade from.
              if (db.VersionNumber < Models.MDalleVan.TDataBase.MPVersion)
              {
                  db.UpgradeDataBase(db.VersionNumber);
              }
              notifyIcon1.Visible = true;
              this.Opacity = ValueSettings.Readdouble("Transparity");
              // Opacity is stored as a fraction and the spinner shows it as a percentage, for
              // example 0.85 becomes 85.
              numericUpDown_transparity.Value = Convert.ToDecimal(this.Opacity * 100);
              try
              {
                  // Offline shows a built-in background image; otherwise the banner address is
                  // built from the stored ID and user type.
                  if (webBrowser1.IsOffline)
                  {
                      webBrowser1.BackgroundImage = Properties.Resources.darbare;
                  }
                  else
                  {
                      string URL = "http://app.dallevan.example/Pages/Banner/" + ValueSettings.Readint("ID").ToString() + "/" + ValueSettings.ReadString("UserType") + "/13981030";
                      webBrowser1.Navigate(URL);
                  }
              }
              catch
              {
                  webBrowser1.DocumentText = "اتصال به اینترنت را بررسی کنید";
              }
              // EnterApp is async void, so Load returns before login and panel setup finish.
              EnterApp();
          }
          /// <summary>
          /// Retries CheckLogin(1) until it returns true, with no pause between tries, then either
          /// loads the panel or closes the form.
          /// </summary>
          public async void EnterApp()
          {
              bool resultsign = false; ;
              while (!resultsign)
              {
                  resultsign = await CheckLogin(1);
              }
              // The panel loads only with a positive session ID and no exit request; loadComplete
              // takes jjjj's result.
              if (!ExitMode && Properties.Settings.Default.SessionID > 0)
              {
                  var b = await jjjj();
                  loadComplete = b;
              }
              else
              {
                  // Statuses 0 and 1 close silently; any other status is shown first in
                  // frm_status.
                  if (resPonse != null && resPonse.status != 0 && resPonse.status != 1)
                  {
                      frm_status frm_status = new frm_status();
                      frm_status.response = resPonse;
                      frm_status.ShowDialog();
                  }
                  this.Close();
              }
          }

          /// <summary>
          /// Handler for AsyncOperation.RequestHandler. Invoke runs the body on the UI thread and
          /// blocks the raising thread until it finishes; Start shows the wait control, End hides
          /// it, other codes do nothing.
          /// </summary>
          public void MyMethod(int Code, string Title)
          {
              this.Invoke(new MethodInvoker(() =>
              {
                  if (Code == (int)AsyncOperation.ServerRequestEnum.Start)
                  {
                      waitControl1.Show();
                  }
                  else if (Code == (int)AsyncOperation.ServerRequestEnum.End)
                  {
                      waitControl1.Hide();
                  }
                  return;
              }));
          }
          /// <summary>
          /// Resets factor filters: radio B, date filtering on, and all four calendars set to
          /// today's Shamsi date.
          /// </summary>
          public void panelFactorRefresh()
          {
              radioB.Checked = true;
              check_date.Checked = true;
              farsiCalendar1.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
              farsiCalendar2.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
              calender_onlinesitefrom.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
              calender_onlinesiteto.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
              combo_readydate.SelectedIndex = 0;
              // The data source is assigned before selecting index 0, because SelectedIndex 0
              // needs at least one item to exist.
              combo_factortype.DataSource = Globals.GetFactorTypeListItem();
              combo_factortype.SelectedIndex = 0;
          }
          /// <summary>
          /// Starts the hub connection and prepares the panel by user type; it returns true on
          /// every path shown.
          /// </summary>
          public async Task<bool> jjjj()
          {
              // run is started without await, so the hub connection proceeds alongside the
              // database work below on the UI context.
              run();

              // Types other than F and D get the full panel: database check, first refresh, and
              // the factors tab when access 510 is permitted.
              if (ValueSettings.Readchar("UserType") != 'F' && ValueSettings.Readchar("UserType") != 'D')
              {
                  await CheckDataBase();
                  await FirstRefresh();
                  if (Operations.LimitsAccess.CheckAccess(510, 0, "") == (int)Operations.LimitsAccess.SessionAccess.Permitted)
                  {
                      // The factors tab is chosen only when no news is pending, leaving a news tab
                      // in place otherwise.
                      if (HaveNews == 0)
                          main_tab.SelectedTab = tab_factors;
                  }
                  else
                  {
                      // Without access 510 the factor controls stay visible but disabled.
                      factor_groupbox.Enabled = false;
                  }
                  FillForm();
              }
              else
              {
                  lbl_testdatabase.Text = "بررسی تنظیمات اولیه ";
                  if (HaveNews == 0)
                      main_tab.SelectedTab = tab_update;
                  // For types F and D the accounting database server defaults to this machine's
                  // name when none is stored.
                  if (ValueSettings.ReadString("DBServer") == "")
                  {
                      ValueSettings.write("DBServer", Environment.MachineName);
                      txt_serverdbname.Text = Environment.MachineName;
                  }
                  // A server without a database name opens the database list dialog so one can be
                  // chosen before testing.
                  if (ValueSettings.ReadString("DBServer") != "" && ValueSettings.ReadString("DBName") == "")
                  {
                      await ShowDialogDataBaseList();
                  }
                  // Free data is updated only after a successful database connection test.
                  if (await TestConnectDataBase())
                  {
                      UpdateFreeData();
                  }
                  ch_anbar.Checked = ValueSettings.Readbool("CheckMovjodi");
                  ch_forosh.Checked = ValueSettings.Readbool("CheckForosh");
                  FillForm();
              }
              return true;
          }

          /// <summary>
          /// Reports progress in lbl_testdatabase, then colors it blue or red by the result of
          /// GoodsGroup.TestConnect, which it returns.
          /// </summary>
          private async Task<bool> TestConnectDataBase()
          {
              lbl_testdatabase.Text = "صبور باشید در حال بررسی ";
              Model.Solrirex.GoodsGroup gg = new Model.Solrirex.GoodsGroup();
              if (await gg.TestConnect())
              {
                  lbl_testdatabase.ForeColor = Color.DarkBlue;
                  lbl_testdatabase.Text = "اتصال با بانک اطلاعاتی برقرار است";
                  return true;
              }
              else
              {
                  lbl_testdatabase.ForeColor = Color.Red;
                  lbl_testdatabase.Text = "اتصال با بانک اطلاعاتی برقرار نیست";
                  return false;

              }

          }
          /// <summary>
          /// Asks the web service to change a factor's status and always returns a Response with
          /// status 0 or 1. Server status 0 gives 0 with the server's message; any other server
          /// status gives 1 with the server's message; a null result or an exception gives 1 with a
          /// fixed connection error.
          /// </summary>
          public async Task<Model.Response> ChangeFactorStatus(int FactorID, char Status)
          {
              Model.Response rr = new Model.Response();
              try
              {
                  AsyncOperation AO = new AsyncOperation();
                  var M = await AO.RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/SetStatusFactor?CompanyID=" + ValueSettings.Readint("AdminID") + "&FactorID=" + FactorID.ToString() + "&status=" + Status.ToString(), true);

                  if (M != null)
                  {
                      if (Convert.ToInt16(M["status"]) == 0)
                      {
                          rr.status = 0;
                          rr.message = (string)M["message"];
                      }
                      else
                      {
                          rr.status = 1;
                          rr.message = (string)M["message"];
                      }

                  }
                  else
                  {
                      rr.status = 1;
                      rr.message = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                  }
              }
              catch (Exception exp)
              {
                  rr.status = 1;
                  rr.message = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
              }


              return rr;
          }

          

          /// <summary>
          /// Logout after a Yes answer: the hub is stopped and timers cancelled before the session
          /// is reset with status 2 and SessionID is cleared and saved, then the form closes.
          /// </summary>
          private void button5_Click(object sender, EventArgs e)
          {
              using (frm_dialogs frm_dialogs = new frm_dialogs("توجه", "آیا می خواهید از حساب کاربری خود خارج شوید؟", frm_dialogs.TYPE_DIALOG_YESNO))
              {
                  frm_dialogs.ShowDialog();
                  if (frm_dialogs.DialogResult == DialogResult.Yes)
                  {
                      hubConnection.Stop();
                      CancelTimers();
                      Sessions.with().ResetStatus(ClientChat.Properties.Settings.Default.SessionID, 2);

                      ClientChat.Properties.Settings.Default.SessionID = 0;
                      ClientChat.Properties.Settings.Default.Save();
                      this.Close();
                  }
              }
          }

          /// <summary>
          /// Opens the visitors form when access 501 is permitted, passing the denial text as the
          /// message; after the modal form closes, FirstRefresh reloads panel data, and any
          /// exception is shown with its full text.
          /// </summary>
          private async void button1_Click(object sender, EventArgs e)
          {
              if (Operations.LimitsAccess.CheckAccess(501, 1, "دسترسی محدود شده است یا در این نسخه شما قادر به انجام این عملیات نمی باشید") == (int)Operations.LimitsAccess.SessionAccess.Permitted)
              {
                  try
                  {
                      frm_visitors frm = new frm_visitors();
                      frm.ShowDialog();
                      await FirstRefresh();
                  }
                  catch (Exception exp)
                  {
                      Globals.MyMessageBox("توجه", "خطایی با این عنوان اتفاق افتاده است \n" + exp.ToString());
                  }
              }
          }

          /// <summary>
          /// The map opens only with access 503, and it opens non-modal, so the panel stays usable.
          /// </summary>
          private void button6_Click(object sender, EventArgs e)
          {
              if (Operations.LimitsAccess.CheckAccess(503, 1, "دسترسی محدود شده است یا در این نسخه شما قادر به انجام این عملیات نمی باشید") == (int)Operations.LimitsAccess.SessionAccess.Permitted)
              {
                  frm_map f = new frm_map();
                  f.Show();
              }
          }

          /// <summary>
          /// Opens the prize goods form modally.
          /// </summary>
          private void btn_prizegood_Click(object sender, EventArgs e)
          {
              frm_prizegood frm = new frm_prizegood();
              frm.ShowDialog();
          }

          /// <summary>
          /// Opens the account location form modally.
          /// </summary>
          private void btn_hesablocation_Click(object sender, EventArgs e)
          {
              frm_Solrirex.frm_hesablocation frm = new frm_Solrirex.frm_hesablocation();
              frm.ShowDialog();
          }

          /// <summary>
          /// Hiding the tray icon and clearing its image on close stops a stale icon from staying
          /// in the notification area.
          /// </summary>
          private void frm_panel_FormClosed(object sender, FormClosedEventArgs e)
          {
              notifyIcon1.Visible = false;
              notifyIcon1.Icon = null;
          }

          /// <summary>
          /// Clicking the status label stops the hub; the StateChanged handler then shows the
          /// disconnected state.
          /// </summary>
          private void lbl_status_Click(object sender, EventArgs e)
          {
              hubConnection.Stop();
          }
      }
  }
