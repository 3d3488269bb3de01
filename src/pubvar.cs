/*
 * Holds the shared state and helpers for a vocabulary test app built on Unity's immediate-mode
 * GUI. It keeps the word list, the generated test items, the scores and the login state, plus the
 * helpers the test scenes call each frame. initMydic fills the master dictionary mydic2 and copies
 * a level's words into the working dictionary mydic. InitMyPick clears the item slots and used
 * flags before a run. GenItems then draws targets and distractors into myoptions, and the scores
 * land in mypick, oxs and grphScores. Most UI text is read from StrTable by position, so inserting
 * or removing an entry shifts every later index.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;

/// <summary>
/// Mixes static fields and static helpers with instance methods. Calls such as initMydic, GenItems
/// or the window drawers need a pubvar instance, while the data they read and write is static and
/// shared by every instance.
/// </summary>
public class pubvar {
	public const int NumOfBars1 = 6 ;//分析一：單項成績的分析 PK在0的位置
	//---
	public static string VerStr = "Ver.09272020"; //The version of the Applicatio bein presented
	public static string myTitle = "PVQC eSports 電競 \n<color=#aa07b1>Expert專家級</color>" ;//Expert專家級 | Master大師級 | Elite菁英級 |Talent人才級|Champion冠軍級
    public static string myTitlePath = "PVQC eSports Expert專家級" ;//Expert專家級 | Master大師級 | Elite菁英級|Talent人才級|Champion冠軍級
    public static string myTitle2 = "PVQC" ;
    /// <summary>
    /// Number of word entries. Dictionary arrays get one extra slot, so words live at indices 1
    /// through 250 and slot 0 holds no word.
    /// </summary>
    public static int TotalNumVoc = 250;//
	public static int myGrade = 201019;
    public static int authBit = 8;
    public static string[] authCode = { "28", "29", "0q", "0z" };
    /// <summary>
    /// Index 0 is the PK test and 1 to 6 are the numbered tests. The same 0–6 indexing is used by
    /// timeLimit, toggleTxt, oxs columns and grphScores.
    /// </summary>
    public static string[] testTitles = {"PK測驗","測驗1:看中文,拼寫英文","測驗2:看英文,選中文",
	                                                   "測驗3:聽英文發音,選中文","測驗4:聽英文發音,選英文",
	                                                   "測驗5:看中文,聽選英文發音","測驗6:看英文,聽選英文發音"};
	//------ 白牌版控制
	public static string myBrandNm = "PVQC" ;
	public static string myCmpNm = "Northwind" ;
	public static string myMsg = "歡迎光臨Northwind系統!"; //
	//---------------------
	public static string[] StrTable={"返回","本測驗餘時:","本測驗耗時:","認證碼:",
		"監考員帳號:","考生身份證末5碼:",
		"Email或Password不可是空的、不可包含空格(space)、Email必須包含@與句點(.)",
		"連接中，請稍候...",
		"Login","Quit","Goto server",
		"您已經輸入認證碼，表示是正式檢測，您還必須輸入「監考員帳號」與您自己的「身份證末5碼」。",
		"「認證碼」必須輸入「剛好15碼」，「身份證末5碼」必須輸入「剛好5碼」，請檢查您輸入的碼數是否正確。",
		"您輸入的認證碼錯誤。",
		"認證碼有問題。",
		"網路或server回應錯誤，請確認網路是連通的。",
		"查無此Email帳號，請確認Email正確後，再次按Login鈕。",
		"Logout成功，為確保網路回應成功，\n請等候5秒後，再次按【離開】鈕。",
		"密碼正確。",
		"認證碼已經超出授權期間：\n",
		"現在不能使用，因為認證碼授權使用的時段是：",
		"認證碼的授權數量是",
		"，目前已經額滿了。",
		"授權日期有效。",
		"授權碼OK。",
		"歡迎",
		"已經重複登入，必須由公司處理後，才能使用，請與公司連絡。",
		"您的帳號還沒有開通授權使用此軟體。",
		"您的帳號開通授權不是此軟體，是其他軟體。",
		"授權日期已經過期，請與公司連絡。",
		"密碼不正確。",
		"請選取測驗",
		"OK","離開","題目:","答題區(","送出此答案","對:","題  錯:","題  第","題",
		"停止測驗","下一測驗","看成績",
		"查答案請選取測驗",
		"題目:第",
		"只看答錯的","本題","答對。","答錯。","答案是:","您的回答是:",
		"上一題","已經是第1題",
		"下一題","已是最後一題",
		"測驗:[","測評系統","\n測驗",
		"成績:","，使用時間:","沒做完100題，成績:0，使用時間:","沒有選取。",
		"\n總成績:","\n總使用時間:",
		"總成績","查答案","離開本畫面成績將清除。\n",
		"成績上傳失敗!請先確認網路正常連網，然後按下【再上傳成績】鈕，若登入後台(Goto server)\n發現成績未成功上傳時，請監考員協助將儲存於本軟體安裝所在位置的成績畫面檔案留存備查。\n(檔名：科目+日期+考生名+時間)",
		"成績上傳成功!",
		"，估計單詞量:",
		"網路有點慢、或沒連網，請再按一次Login後，等5秒試試看。",
		"免費試用","手機號:","Email:","密碼:","姓名:",
		"請輸入下列資料","完成註冊可獲得免費三天試用。","註冊","不可是空的",
		"註冊成功，已經同時開通[相同等級]的[測評]與[學評]系統，請開始使用本系統",
		"註冊失敗，可能是手機號、email已經有人註冊過，請更正後，重新註冊。",
		"網路商店","教學影片","加公司的LINE",
		"必須全部是數字，且至少10個數字。",
		"題","網路有點慢、或沒連網，造成連網失敗。","還剩:","用了:",
		"您機器上的[已學單詞總數+已刪除單詞數]=",
		",與後台的數值不同，請將此畫面截圖下來，傳給公司，為您解決此問題。",
		"找不到學習紀錄檔案","。若是第一次使用，請執行初始化。",
		"天後複習",
		"維護功能","初始化",
		"備份學習資料","備份完成!",
		"還原學習資料","沒有備份資料，無法還原!",
		"還原完成!","題，成績:0",
		"您確定要初始化嗎?",
		"確定初始化","初始化完成!",
		"刪除1K單詞表","1K單詞表已經刪除!",
		"恢復所有刪除單詞","已經恢復所有刪除單詞!",
		"數量:","產生已學詞數","您設定的數值不合理，不可大於",
		"完成產生已學詞數!",
		"聽音速讀",
		"刪掉這詞","上一詞","第一詞",
		"下一詞","最後一詞","測驗","學新詞彙","智慧複習","已經無新詞彙","無需複習",
		"已學數量:","需複習量:","已刪除量:","每批數量:",
		"調出已經刪掉的詞","維護","學習場",
		"答題區(","),題數:",",練習次數:",
		"練習結束，請進行測驗。",
		"答錯，請重新輸入。",
		"Logout失敗，請確認網路是連通的，再次按離開鈕。",
		"秒數:",">>",
		"保存密碼",
		"送出此答案",
		"本測驗結束，返回最後一題畫面後，\n請按「下一測驗」或「看成績」鈕進入下一項測驗。",
		"看答案",
		"請看答案!",
		"第", ",連","題無人錯",
		"請作答!","請停止作答!",
		"長度=","(全部)","(本級)",
		"授權碼長度不足，請將此畫面截圖下來，傳給公司，為您解決此問題。",
		"您確定放棄本次所有成績不上傳嗎？任何一項選取的測驗沒有完成100題的測驗時，視為非正式測驗，成績將不會上傳。","是","否",
		"請先於上方答題區按一下，再開始輸入英文詞彙，\n作答完成後按「送出此答案」鈕、或按下鍵盤的Enter鍵。\n按下F10鍵可唸出聲音。",
		"再上傳成績",
		"通過","<color=red>未通過</color>",
		"<color=red>恭喜您通過",
		"拼寫(Spelling)",
		"能力檢測!!",
		"請儘速與本檢定各區服務代表聯繫繳費申請證書。</color>",
		"分(滿分100分)",
		"分(滿分600分)",
		"返回選擇畫面後，將無法再查看本次測驗的作答內容，您確定要結束本功能嗎?",
		"沒有選做",
		"Demo版不提供成績上傳功能，但發現網路異常，建議您自行檢查。",
		"Helps & Directions",
		"您輸入的監考員email不存在。"
, "考前再確認事項"
, "以上確認無誤"
, "證書姓名預覽："
, "考試科目/級別："
, "(※若原報名註冊資料有誤需修正或有特殊需求者，請於考試當天速洽國際證書代辦單位提出【考生資料修正】申報作業。\n若未提出則視同不需修正，成績通過且已繳費者將依照上列資料核發證書，後續如需修改姓名將另收取手續費。)"
, "考後離場前再確認事項"
, "1.後台Server今日接收的正式檢定成績如下："
, "★若與剛才的檢定成績不符，請務必向監考員反映，以免成績遺失無法認列申請證書。"
, "成績我已確認完畢，有疑慮處已向監考員反映！"
, "2.成績通過且繳費申請證書者請留意："
, "★若原報名註冊資料有誤需修正或有特殊需求者，請於考試當天速洽國際證書代辦單位提出申報作業。"
, "是，我已了解！"
, "Goto Server自行檢核成績", "查無成績"
, "個人資料使用授權"
, "我已瞭解並同意授權"
, "一、"
, "二、"
, "三、"
, "本人同意授權貴公司、辦理檢定單位、就讀學校、就讀補習班、父母、師長使用個人相關資料，辦理或運用於英文(如背單字、詞彙、句型、對話、其它等)或計算機等與其它專業類別的檢定、測驗、比賽、學習、評比、研究分析等活動之註冊、各項訊息通知、文件製作等所需一切必要及相關業務。"
, "貴公司應對上揭本人個人資料保密，除非經過本人允許才能公開或符合以下情況：\n1.經由合法公開的途徑。\n2.為免除本人生命、身體、健康、自由或財產上之危險。\n3.為保護或防衛活動相關人員或第三人的權益。\n4.為保護本活動各相關單位或其他單位之權益。"
, "貴公司應擔保絕不會意圖不法之所有任意出售、交換、或出租任何本人個人資料給其他團體、個人或私人企業。但有下列情形或類似之情形者，則可以提供：\n1.配合活動相關職權機關依職務需要之調查或使用。\n2.基於善意相信揭露為法律需要。\n3.為維護和改進活動服務而用於管理或保存。"

, "請輸入自動開通授權碼"
, "自動開通碼有錯誤!"
, "這個【自動開通碼】已經使用過，不可再用。"

// For applications on picture ==============
, "分數", "雷達圖", "長條圖"

// for percentage
,"%"

		};//EndofStringTab

	/// <summary>
	/// Array length for the dictionaries, one more than the word count because index 0 is never a
	/// word. initMydic later overwrites it with the number of words copied into mydic.
	/// </summary>
	public static int myint = TotalNumVoc+1 ;
	/// <summary>
	/// Evaluated once at class load from TotalNumVoc, giving 250/2-1 = 124. Changing TotalNumVoc
	/// afterwards does not update it.
	/// </summary>
	public static int halfTotalNumVoc = TotalNumVoc/2 -1;   // Old and New divided
	/// <summary>
	/// One more than the 100 items per test. Loops use mypicknum-1 as the item count, and mypick
	/// reserves 6*101 = 606 slots.
	/// </summary>
	public static int mypicknum = 101;
	public static int xitem = 0;
	public static int checksum;
	public static int numOnLine;
	public static int LoginSuccessFlag;
	public static int xusedQty ;
	public static int yusedQtyFlag ;
	//---------- support for landscape mode---
	public static int myScreenW ; // the width of the screen
	public static Vector2 scale ;	// for the current Screen mode adjusting GUI size
	public static Vector2 pivotPoint ;	// for the current Screen mode adjusting GUI size
    //----------for win ------MyGUi--------
    public static bool MyMsgBox=false; // The Message Box
    public static bool MyYNdiag = false;
    public static bool MyYesBtn = false; // for YN diag
    /// <summary>
    /// Equals 100, the last item number that moveNxtPre will search forward to. It is fixed when
    /// the class loads.
    /// </summary>
    public static int numWdLearn = mypicknum - 1;
    public static string PKAuth;
    public static float baseW = 1024f;
    public static float baseH = 768f;
    /// <summary>
    /// Horizontal offset that centres the 1024-wide layout on the real screen, e.g. width 1920
    /// gives (1920-1024)/2 = 448. It is read once at class load, so a later resolution change does
    /// not move it.
    /// </summary>
    public static float deltaW = (Screen.width - baseW) / 2f;
    public static string xtarget;
    public static string xoopt1;
    public static string xoopt2;
    public static string xoopt3;
    public static string xoopt4;
    /// <summary>
    /// Six slots, one per numbered test.
    /// </summary>
    public static int LastScrt1;
    public static int LastScrt2;
    public static int LastScrt3;
    public static int LastScrt4;
    public static int LastScrt5;
    public static int LastScrt6;
    public static string LastScrSpt;
    public static bool WantToLogut;
    /// <summary>
    /// Flags 0 to 4 choose which text DoWindow0 shows: the target or one of the four options.
    /// ResetAllmyWin keeps at most one of them set.
    /// </summary>
    public static bool[] MydoWindow = new bool[6];
    /// <summary>
    /// Scratch counters shared by initMydic and GenItems on this instance. GenItems leaves j
    /// holding the last drawn index, so calls on one instance must not overlap.
    /// </summary>
    private int i;
    private int j;
    private string targetAvoidStr;
    //
    //------Begin of s320---
    public static Boolean[] toggleTxt = { true, 
	                 				  true ,
					                  true ,
					                  true ,
					                  true,
					                  true ,
					                  true };

	/// <summary>
	/// One column-oriented record per dictionary. Every array is indexed by word slot, and wid,
	/// rankx, engword, chnword, fn, avoiditems and preferitems describe the word. xused marks a
	/// word as drawn in any test, and xtxused stores the number of the test that last drew it.
	/// </summary>
	public struct dicwords  {
    public int[] wid ;
	public int[] rankx;
    public string[] engword ;
    public string[] chnword ;
    public string[] fn ;
    public string[] avoiditems ;
    public string[] preferitems ;
    public Boolean[] xused ;
    public int[] xtxused ;
    /// <summary>
    /// Stores the array references as given, so the arrays passed in become the dictionary's
    /// storage.
    /// </summary>
    public dicwords(int[] w1, int[] ran1, string[] eng1, string[] chn1,  string[] fn1,
                      string[] avoid1, string[] pref1, Boolean[] ud1, int[] txud1) {
        wid = w1;
		rankx = ran1 ;
        engword = eng1 ;
        chnword = chn1 ;
        fn = fn1 ;
        avoiditems = avoid1 ;
        preferitems = pref1 ;
        xused = ud1 ;
        xtxused = txud1;
        }
    
	}
	/// <summary>
	/// Per-item record for all six tests. Item k of test t sits at slot (t-1)*100 + k-1. For
	/// example, test 3 uses slots 200 to 299, which is the block cal_grphData reads.
	/// </summary>
	public struct pickeditems {
    public int[]  tx ;
    public int[]  pwid ;	
    public Boolean[]  rightwrong ;
    public string[]  youranswer ;
	public int[]  myopt1num;
    public string[]  myopt1 ;
	public int[]  myopt2num ;
    public string[]  myopt2 ;
	public int[]  myopt3num ;
    public string[]  myopt3 ;
	public int[]  myopt4num ;
    public string[]  myopt4 ;
    /// <summary>
    /// Keeps references to the twelve arrays, all created with length 6*mypicknum by the static
    /// initializer.
    /// </summary>
    public pickeditems(int[] t1, int[] pw1, Boolean[] rw1, string[] ya1, int[] op1n, string[] op1,
                       int[] op2n, string[] op2, int[] op3n, string[] op3, int[] op4n, string[] op4) {
        tx = t1 ;
        pwid = pw1 ;
        rightwrong = rw1 ;
        youranswer = ya1 ;
        myopt1num = op1n ;
        myopt1 = op1 ;
        myopt2num = op2n ;
        myopt2 =  op2;
        myopt3num = op3n ;
        myopt3 = op3 ;
        myopt4num = op4n ;
        myopt4 = op4;
            }

};
	public static int CutDict=0;
	/// <summary>
	/// Keeps the original array length, 251, so initMydic can restore myint before refilling, since
	/// each run shrinks myint to the copied count.
	/// </summary>
	public static int myinttmp = myint ;
    /// <summary>
    /// Working dictionary filled by copyDict2Dict with the words of the chosen level. GenItems and
    /// InitMyPick read and reset its used flags.
    /// </summary>
    public static dicwords mydic   = new dicwords(new int[myint],new int[myint],
		                                          new string[myint],new string[myint],
                                                  new string[myint], new string[myint], new string[myint],
                                                  new Boolean[myint], new int[myint]);
    /// <summary>
    /// Master dictionary that setWord fills from the word list in initMydic. Its used-flag arrays
    /// stay untouched.
    /// </summary>
    public static dicwords mydic2  = new dicwords(new int[myint],new int[myint],
		                                          new string[myint],new string[myint],
                                                  new string[myint], new string[myint], new string[myint],
                                                  new Boolean[myint], new int[myint]);
//	  Target,		Option1,	option2,	option3,	option4,    ans,   
//option1Num,option2Num,option3Num,option4Num,
//option1Right,option2Right,option3Right,option4Right,
//      youranswer
	public static pickeditems mypick = new pickeditems(new int[6*mypicknum],new int[6*mypicknum],
	                                                   new Boolean[6*mypicknum],new string[6*mypicknum],
	                                                   new int[6*mypicknum],    new string[6*mypicknum],
	                                                   new int[6*mypicknum],    new string[6*mypicknum],
	                                                   new int[6*mypicknum],    new string[6*mypicknum],
	                                                   new int[6*mypicknum],    new string[6*mypicknum]);
	
    /// <summary>
    /// After a non-PK GenItems call, slot 0 holds the target word index, slots 1 to 4 the four
    /// shown options, and slot 5 the position (1–4) that holds the target.
    /// </summary>
    public static int[] myoptions	= { -1, 0, 0, 0, 0, -1 };
	/// <summary>
	/// Rows are correct count, wrong count and seconds used; columns are test numbers 0 to 6.
	/// EndofTestX fills rows 1 and 2 when a test ends.
	/// </summary>
	public static int[,] oxs = new int[3,7];
	public static float timeRemaining = 0f ;
	/// <summary>
	/// Seconds allowed per test index: 0 for PK, 1200 for test 1 and 600 for tests 2 to 6.
	/// EndofTestX subtracts timeRemaining from these to get the time used.
	/// </summary>
	public static float[] timeLimit = { 0f, 1200f, 600f, 600f, 600f, 600f, 600f };
	public static Boolean xEnd = false;
	public static Boolean anaFlag = false ;
    public static Boolean upLoadFlag = false ;
	public static int anaSelectItem = 0 ;
	/// <summary>
	/// Slot 0 counts selected tests and slots 1 to 6 hold the correct answers per test (0–100), as
	/// filled by cal_grphData.
	/// </summary>
	public static int[] grphScores = new int[7] ;
	public static string myServerDate = string.Empty ;
	public static string myServerTime = string.Empty ;
	public static string myUserName = string.Empty ;
	public static string myEngLastNm = string.Empty ;
	public static string myEngFirstNm = string.Empty ;
	public static string myNmFmt = string.Empty ;
	//------End of s320--------
	//
	// ------Begin of New scene --------
	//
	public static string stringOfEmail=string.Empty;
	public static string stringOfPwd=string.Empty;
	public static string atxt1=string.Empty;
	public static string atxt2=string.Empty;
	public static string atxt3=string.Empty;
	public static int xmode=0; // 1 free trial, 2 certified
	public static string myPermit_ID=string.Empty;
	/// <summary>
	/// Per-rank counters for ranks 1 to 5, lowered by one in DecNumRankX each time a word of that
	/// rank is drawn. Ranks outside 1–5 leave them unchanged.
	/// </summary>
	private int[] NumRankX = new int[5];
	public static string serverBaseAddr="https://www.raltanix.com";
	public static string serverBaseAddrSC="https://www.zenritia.com/glad2";
	public static string HelpBaseAddr="http://www2.obrovio.net/directions/directions2-cht.php";
	public static string HelpBaseAddrSC="http://www2.obrovio.net/directions/directions2-chs.php";
	/// <summary>
	/// Every endpoint below is built by string concatenation during static initialization.
	/// Reassigning serverBaseAddr later does not change these URLs.
	/// </summary>
	public static string serverAddr=serverBaseAddr + "/VQScore010";
	public static string LoginURL = serverBaseAddr + "/testing/loginget5th.php";
	public static string LoginURL2=serverBaseAddr + "/VQScore/getdatetime.php"; 
	public static string LogoutURL = serverBaseAddr + "/testing/loginOnline.php";
	public static string getCertURL = serverBaseAddr + "/testing/getCertData.php";
	public static string saveCertURL =  serverBaseAddr + "/testing/saveCertData.php";
	public static string getLastScoreURL = serverBaseAddr + "/testing/getLastScore.php";
	public static string SetUserAgreeURL =  serverBaseAddr + "/testing/SetUserAgree.php";
	public static string SetAutoAuthURL = serverBaseAddr + "/testing/AutoAuth2019a.php";
	public static Color myBlue = new Color32 (7, 84, 112, 255); 
	public static Color mycolor2 = new Color32 (1, 121, 209, 255); 
	public static Color mycolor3 = new Color32 (2, 2, 2, 255);
	public static Color mycolor4 = new Color32 (82, 82, 82, 255);
	public static Color mycolor5 = new Color32 (163, 54, 0, 255);
	public static Color mycolor6 = new Color32 (7, 7, 7, 255);
	public static Color mycolor7=new Color32(170,227,227,255);
    public static Texture2D aa1 ;
    public static Texture2D aa2 ;
    public static Texture2D aa3 ;
    public static Texture2D aa4 ;
    public static Texture2D aa5 ;
    public static Texture2D aa6 ;
	// direct links to web shop, video and chat
	public static string WebStoreAddr = "http://www.pcstore.com.tw/examplestore/" ;
	public static string WebVideoAddr = "https://www.youtube.com/results?search_query=esports+vocabulary" ;
	public static string ChatAddr = "http://line.me/ti/p/example-id" ;
	public static string SaveScoreURL = serverBaseAddr + "/VQScore/scoresave10.php";  // 2020 08
	public static string saveRegURL = serverBaseAddr + "/testing/regsave.php" ;  	// 2020 09	

	// fills one entry of the source dictionary
	private void setWord(int id, string eng, string chn, string avoid, string prefer) {
		// Writes one master entry at index id. fn gets the English text as well, every word gets
		// rank 1, and the used flags are left as they are.
		mydic2.wid[id] = id;
		mydic2.engword[id] = eng;
		mydic2.chnword[id] = chn;
		mydic2.fn[id] = eng;
		mydic2.avoiditems[id] = avoid;
		mydic2.rankx[id] = 1;
		mydic2.preferitems[id] = prefer;
	}

	/// <summary>
	/// Refills mydic for a level. myint is first set back to 251 so all master slots are scanned,
	/// then the loop copies matching slots to consecutive positions starting at 0, and myint ends
	/// as the number copied.
	/// </summary>
	public void initMydic(int level) {
		// Next free position in mydic. It grows only when a slot is copied, so matching words end
		// up packed with no gaps.
		int count = 0;
		myint = myinttmp;
		setWord(1, "Counter-Strike", "(n.)反恐精英(軟體名稱)；絕對武力", "", "");
		setWord(2, "The Olympic Council of Asia", "(phr.)亞洲奧林匹克委員會", "", "");
		setWord(3, "They were awarded the top prize.", "(s.)他們獲得頭獎。", "", "");
		setWord(4, "counter-terrorist", "(n.)反恐者；反恐精英", "anti-terrorist", "anti-terrorist drill");
		setWord(5, "The planes began their attack on the airport.", "(s.)飛機開始攻擊這個機場。", "", "");
		setWord(6, "the award for the best actor", "(phr.)最佳演員獎", "", "");
		setWord(7, "counter-terrorist operation", "(phr.)反恐行動", "", "a terrorist gang");
		setWord(8, "the power of the media", "(phr.)媒體的力量", "", "the power of the phantom");
		setWord(9, "a boxing champion", "(phr.)拳擊冠軍", "", "commission,bonus,award");
		setWord(10, "counter-terrorist training", "(phr.)反恐訓練", "", "a terrorist gang");
		setWord(11, "the power of the phantom", "(phr.)幻覺的力量", "", "the power of the media");
		setWord(12, "a cash prize", "(phr.)現金獎勵", "", "");
		setWord(13, "cyber athlete", "(phr.)電子競技者", "", "");
		setWord(14, "the sole sponsor of the show", "(phr.)獨家贊助", "", "");
		setWord(15, "a champion racehorse", "(phr.)冠軍賽馬", "", "");
		setWord(16, "cybergame", "(n.)網路遊戲；電腦遊戲", "network game", "good game");
		setWord(17, "the tremendous improvement", "(phr.)驚人的改進", "", "");
		setWord(18, "a church tower", "(phr.)教堂鐘樓", "", "");
		setWord(19, "damage to property", "(phr.)財產損失", "", "");
		setWord(20, "the turret of the tank", "(phr.)坦克的砲塔", "", "");
		setWord(21, "a commission on human rights", "(phr.)人權委員會", "", "");
		setWord(22, "damaged clothes", "(phr.)破損的衣服", "", "");
		setWord(23, "the ultimate in technology", "(phr.)頂級技術", "", "");
		setWord(24, "a computer buff", "(phr.)電腦迷", "", "computer game,a computer console");
		setWord(25, "debuff", "(v.或n.與adj.)變差；變弱；緩速", "", "buff");
		setWord(26, "thermodynamics", "(n.)熱力學", "", "");
		setWord(27, "a computer console", "(phr.)電腦控制臺", "", "a computer buff");
		setWord(28, "downtown New York", "(phr.)紐約市區", "", "");
		setWord(29, "They are the heroes of an old legend.", "(phr.)他們是一個古老傳說中的英雄們。", "", "");
		setWord(30, "a cricket team", "(phr.)板球隊", "", "a football team");
		setWord(31, "downtown stores", "(phr.)鬧市區的商店", "", "");
		setWord(32, "They were all stunned by the news.", "(s.)這個消息使他們都大為震驚。", "", "");
		setWord(33, "a football team", "(phr.)足球隊", "", "a cricket team");
		setWord(34, "economic power", "(phr.)經濟實力", "", "");
		setWord(35, "through the system", "(phr.)經由系統", "", "");
		setWord(36, "a large Christmas bonus", "(phr.)一大筆耶誕節獎金", "", "");
		setWord(37, "education simulation", "(phr.)模擬養成遊戲；教育模擬遊戲", "", "");
		setWord(38, "to aim at a target", "(phr.)瞄準靶子", "", "to the best of my ability");
		setWord(39, "a legend in his own time", "(phr.)他那個時代的傳奇人物", "", "");
		setWord(40, "experience points", "(phr.)經驗值", "", "");
		setWord(41, "to be liable for damages", "(phr.)對損失負有賠償責任", "", "");
		setWord(42, "a little clan", "(phr.)小團體", "", "");
		setWord(43, "Fire in the hole!", "(phr.)要爆炸了！", "", "first blood");
		setWord(44, "to bear a weapon", "(phr.)攜帶武器", "to carry a weapon", "to beat about the bush");
		setWord(45, "a member of the audience", "(phr.)觀眾的一員", "", "");
		setWord(46, "first blood", "(phr.)首殺；第一個被殺掉的人；第一滴血", "", "first-person shooting");
		setWord(47, "to beat about the bush", "(phr.)旁敲側擊", "", "to bear a weapon");
		setWord(48, "a member of the flighting team", "(phr.)戰鬥團隊的一員", "", "");
		setWord(49, "first-person shooter game", "(phr.)第一人稱射擊類遊戲", "", "first blood");
		setWord(50, "to carry a weapon", "(phr.)攜帶武器", "to bear a weapon", "");
		setWord(51, "a nexus between party A and party B", "(phr.)甲方和乙方間的聯繫", "", "");
		setWord(52, "first-person shooting", "(phr.)第一人稱射擊", "", "first blood");
		setWord(53, "to cause damage to something", "(phr.)對某物造成損壞", "", "");
		setWord(54, "a piece of tubing", "(phr.)一節管子", "", "a rank beginner");
		setWord(55, "frame per second", "(phr.)每秒解析度", "", "");
		setWord(56, "to claim for damages", "(phr.)提出索賠", "", "");
		setWord(57, "a rank beginner", "(phr.)徹頭徹尾的生手", "", "a rugby team");
		setWord(58, "free guy", "(phr.)額外的命；脫稿玩家 ；分身人", "", "");
		setWord(59, "to feel cheated", "(phr.)感覺被騙", "", "");
		setWord(60, "a real bonus", "(phr.)真的額外所得", "", "a rugby team");
		setWord(61, "gang bank kill", "(phr.)圍毆(一群人圍毆一個人)；抓人", "give a nice kill", "Glory of Kings");
		setWord(62, "to give a tutorial in eSport", "(phr.)對電競課程進行輔導", "", "");
		setWord(63, "a rugby team", "(phr.)橄欖球隊", "", "a rank beginner");
		setWord(64, "give a nice kill", "(phr.)圍殺(一群人圍殺一個人)", "live streaming,gang bank kill", "global offensive");
		setWord(65, "to go downtown", "(phr.)往市區；往市中心", "", "");
		setWord(66, "a small pistol going off", "(phr.)一支小手槍響", "", "");
		setWord(67, "global offensive", "(phr.)全球攻勢", "", "gang bank kill");
		setWord(68, "to hit the target", "(phr.)中靶", "", "");
		setWord(69, "a smoking ban", "(phr.)禁煙令", "", "");
		setWord(70, "good manners", "(phr.)有禮貌(的行為)", "", "");
		setWord(71, "to hold a chess tournament", "(phr.)舉辦象棋聯賽", "", "to stage a tournament,to hold a tournament");
		setWord(72, "a strong castle", "(phr.)一座堅固的城堡", "", "");
		setWord(73, "GPU water blocks", "(phr.)GPU水塊", "", "");
		setWord(74, "to hold a contest", "(phr.)舉辦競賽", "to hold a tournament", "");
		setWord(75, "a terrorist gang", "(phr.)恐怖團夥", "", "counter-terrorist operation");
		setWord(76, "hand grenade", "(phr.)手榴彈", "", "");
		setWord(77, "to hold a tournament", "(phr.)舉行聯賽", "to stage a tournament,to hold a contest", "to hold a chess tournament");
		setWord(78, "a terrorist organization", "(phr.)恐怖組織", "", "counter-terrorist operation");
		setWord(79, "hand held device", "(phr.)掌上遊戲機", "", "");
		setWord(80, "to lead us to victory", "(phr.)引領我們走向勝利", "", "");
		setWord(81, "a triple alliance", "(phr.)三方同盟", "", "");
		setWord(82, "Honor of Kings", "(n.)王者榮耀；一種電子遊戲軟體", "", "gang bank kill");
		setWord(83, "to make a bow", "(phr.)鞠躬", "", "");
		setWord(84, "a very experienced coach", "(phr.)一位很有經驗的教練", "", "");
		setWord(85, "jungle plants", "(phr.)熱帶叢林植物", "", "jungle tribes");
		setWord(86, "to meet with a defeat", "(phr.)遭到失敗", "to suffer a defeat", "");
		setWord(87, "a weapons factory", "(phr.)軍工廠", "", "");
		setWord(88, "jungle tribes", "(phr.)熱帶叢林部落", "", "jungle plants");
		setWord(89, "to miss the target", "(phr.)脫靶", "", "");
		setWord(90, "ability", "(n.)能力；技能；才能；專門技能", "", "");
		setWord(91, "liquid cooling", "(phr.)水冷式", "", "");
		setWord(92, "to shoot an arrow", "(phr.)射箭", "", "to shoot at a target");
		setWord(93, "ability power", "(phr.)法術傷害", "", "ability power carry");
		setWord(94, "liquid cooling components", "(phr.)水冷式元件", "", "liquid cooling system");
		setWord(95, "to shoot at a target", "(phr.)向靶子射擊", "", "to shoot an arrow");
		setWord(96, "ability power carry", "(phr.)技能輸出核心；魔法力高的角色；(例如，Annie)", "", "ability power");
		setWord(97, "liquid cooling pump", "(phr.)水冷抽水機；水冷泵", "", "liquid cooling components");
		setWord(98, "to shoot at the castle", "(phr.)向城堡射擊", "", "to shoot at a target");
		setWord(99, "accuracy", "(n.)準確率；正確（性）；準確性", "", "");
		setWord(100, "liquid cooling system", "(phr.)水冷式系統", "", "liquid cooling components");
		setWord(101, "to stage a tournament", "(phr.)舉行聯賽", "to hold a tournament", "to hold a chess tournament");
		setWord(102, "Accuracy is more important than speed.", "(s.)準確比速度更重要。", "", "the accuracy of the reports,with great accuracy");
		setWord(103, "love game", "(phr.)戀愛養成遊戲", "", "");
		setWord(104, "to suffer a defeat", "(phr.)遭到失敗", "to meet with a defeat", "");
		setWord(105, "Ace! They've done it!", "(s.)好極了！他們成功了！", "", "");
		setWord(106, "machine gun", "(phr.)機關槍", "", "magic point");
		setWord(107, "to the best of my ability", "(phr.)竭盡我所能", "", "to aim at a target");
		setWord(108, "action adventure game", "(phr.)動作冒險遊戲", "", "action figure");
		setWord(109, "magic point", "(phr.)魔法力", "", "machine gun");
		setWord(110, "to triple in value", "(phr.)價值增至三倍", "", "to triple the speed");
		setWord(111, "action figure", "(phr.)動作人物", "", "action game");
		setWord(112, "mainstream map", "(phr.)主流地圖", "", "");
		setWord(113, "to triple the speed", "(phr.)三倍的速度", "", "to triple in value");
		setWord(114, "action game", "(phr.)動作類遊戲", "", "action figure");
		setWord(115, "managerial staff", "(phr.)管理人員", "", "");
		setWord(116, "to twist a knob clockwise", "(phr.)順時針轉動旋鈕", "", "");
		setWord(117, "action role playing game", "(phr.)動作角色扮演遊戲", "", "action figure");
		setWord(118, "massively multiplayer online role-playing game", "(phr.)大型多人線上角色扮演遊戲", "", "");
		setWord(119, "trading card game", "(phr.)集換式卡牌遊戲", "", "");
		setWord(120, "advanced streaming format", "(phr.)進階串流格式", "", "");
		setWord(121, "match history", "(phr.)比賽歷史", "", "magic point");
		setWord(122, "turn-based strategy game", "(phr.)回合制戰略遊戲", "", "");
		setWord(123, "adventure game", "(phr.)冒險類遊戲", "", "");
		setWord(124, "media exposure", "(phr.)媒體曝光", "", "military stores");
		setWord(125, "twisted treeline", "(phr.)扭曲叢林", "", "");
		setWord(126, "aggro", "(v.)被怪物攻擊；(少年幫派的)群鬥；鬧事；挑釁；爭執；糾紛", "", "");
		setWord(127, "medical stores", "(phr.)醫療商店；醫療用品", "", "magic point,military stores");
		setWord(128, "user profile", "(phr.)使用者畫像；使用者個人資料", "", "");
		setWord(129, "ally", "(n.或v.)隊友；同盟國；同盟者", "", "");
		setWord(130, "members only", "(phr.)僅對會員開放", "", "");
		setWord(131, "very important person", "(phr.)非常重要的人", "", "");
		setWord(132, "amusement arcade", "(phr.)(英國)電子遊樂場；電動機賭場", "", "");
		setWord(133, "mental abilities", "(phr.)智力", "", "military stores,medical stores");
		setWord(134, "Victory is in view.", "(s.)勝利在望。", "", "");
		setWord(135, "an isolation ward", "(phr.)隔離牢房(病房)", "", "");
		setWord(136, "military power", "(phr.)軍事力量", "", "military stores");
		setWord(137, "video arcade", "(phr.)(美國)電子遊戲廊", "", "");
		setWord(138, "an unstoppable shot", "(phr.)勢不可擋地射擊", "", "");
		setWord(139, "military stores", "(phr.)軍需商店；軍需品", "", "military power,medical stores");
		setWord(140, "We both refused to surrender.", "(s.)我們倆拒不投降。", "", "");
		setWord(141, "anti-terrorist", "(phr.)反恐怖主義者", "counter-terrorist", "a terrorist gang,anti-terrorist forces");
		setWord(142, "Minions have spawned.", "(s.)小嘍囉已經繁殖出來了。", "", "");
		setWord(143, "with great accuracy", "(phr.)非常精準地", "", "the accuracy of the reports");
		setWord(144, "anti-terrorist drill", "(phr.)反恐演習", "", "counter-terrorist operation,anti-terrorist forces");
		setWord(145, "most valuable player", "(phr.)最佳玩家", "", "official medal sport");
		setWord(146, "world champion cup", "(phr.)世界冠軍杯", "", "");
		setWord(147, "anti-terrorist forces", "(phr.)反恐部隊", "", "counter-terrorist operation,anti-terrorist drill");
		setWord(148, "multiplayer online battle arena", "(phr.)多人線上對戰競技場", "", "official medal sport");
		setWord(149, "You have won five singles.", "(s.)你贏了五場單打賽。", "", "");
		setWord(150, "arcade", "(n.)長廊商場；拱廊；騎樓", "", "archer.armor");
		setWord(151, "music game", "(phr.)音樂類遊戲", "", "musical abilities");
		setWord(152, "Your inhibitor has been destroyed.", "(s.)你的水晶被摧毀了。", "", "");
		setWord(153, "arcade game", "(phr.)(遊樂場的)街機遊戲", "", "arcade machine");
		setWord(154, "musical abilities", "(phr.)音樂才能", "", "music game");
		setWord(155, "arcade machine", "(phr.)商場遊戲機", "", "arcade game");
		setWord(156, "network game", "(phr.)網路遊戲", "cybergame", "good game");
		setWord(157, "archer", "(n.)射手；弓箭手；射箭運動員", "", "arrow,bow");
		setWord(158, "new form of sports", "(phr.)運動的新型態", "", "official medal sport");
		setWord(159, "area of effect", "(phr.)地區性效果", "", "commission,award");
		setWord(160, "official medal sport", "(phr.)正式競技項目；正式項目", "", "new form of sports");
		setWord(161, "Arena of Valor", "(phr.)傳說對決；一種電子遊戲軟體", "", "");
		setWord(162, "old password", "(phr.)原密碼", "", "on my way");
		setWord(163, "armor", "(n.或v.)盔甲；(軍艦，戰車等的)裝甲；防護鋼板；為……穿盔甲", "", "archer");
		setWord(164, "on my way", "(phr.)正在路上", "", "old password");
		setWord(165, "ARPG", "(abbr.)動作角色扮演遊戲(簡稱)", "", "");
		setWord(166, "password authentication protocol", "(phr.)密碼認證協定；簡稱PAP", "", "password protection");
		setWord(167, "arrow", "(n.)箭", "", "armor,archer,bow");
		setWord(168, "password fatigue", "(phr.)密碼疲勞症", "", "password protection");
		setWord(169, "assassin", "(n.)刺客；暗殺者", "", "assist");
		setWord(170, "password protection", "(phr.)密碼保護", "", "password fatigue,protect your eyes from the sun");
		setWord(171, "assist", "(n.或v.)助攻", "", "auto attack,attack,assassin");
		setWord(172, "PC game", "(phr.)個人電腦遊戲；電腦遊戲", "", "");
		setWord(173, "attack", "(v.或n.)攻擊；進攻；襲擊", "", "auto attack,assist");
		setWord(174, "penny arcade", "(phr.)遊樂場(裝有吃角子老虎等)", "", "");
		setWord(175, "attack damage", "(phr.)物理傷害；攻擊傷害", "", "attack damage carry");
		setWord(176, "protect your eyes from the sun", "(phr.)保護眼睛不受陽光刺激", "", "password protection");
		setWord(177, "attack damage carry", "(phr.)物理輸出核心；攻擊輸出核心；殺傷力強但很容易死的角色；例如：Ashe", "", "attack damage");
		setWord(178, "push seat home", "(phr.)把座位推到位", "", "");
		setWord(179, "audio", "(n.)音訊", "", "");
		setWord(180, "puzzle game", "(phr.)益智類遊戲；猜謎遊戲", "", "");
		setWord(181, "auto attack", "(phr.)自動攻擊", "", "assist");
		setWord(182, "quad core", "(phr.)四核心", "", "");
		setWord(183, "avatar", "(n.或v.)化作人形；化身；具體化；虛擬實境中互動地呈現一個人", "", "bonus,award");
		setWord(184, "quadra kill", "(phr.)四殺；四連殺", "", "");
		setWord(185, "avatar personality", "(phr.)頭像性格(在網路上使用個人頭像反映出來的個性及喜好等)", "", "");
		setWord(186, "quadruple", "(adj.或n.)四倍的；四重的；四部組成的；四倍數", "quad,quadra", "");
		setWord(187, "back ground music", "(phr.)背景音樂", "", "");
		setWord(188, "race game", "(phr.)競速類遊戲", "", "");
		setWord(189, "bad manners", "(phr.)沒禮貌", "", "");
		setWord(190, "rank match", "(phr.)排位賽", "", "");
		setWord(191, "base", "(n.)基地", "", "ban");
		setWord(192, "ready player one", "(phr.)一級玩家", "", "");
		setWord(193, "be right back", "(phr.)馬上回來", "", "");
		setWord(194, "real-time strategy", "(phr.)即時戰略遊戲", "", "real-time tactics");
		setWord(195, "became the target of criticism", "(phr.)變成了批評的目標", "", "");
		setWord(196, "real-time tactics", "(phr.)即時戰術遊戲", "", "real-time strategy");
		setWord(197, "black list", "(phr.)黑名單；黑名單列表", "", "");
		setWord(198, "role-playing game", "(phr.)角色扮演遊戲", "", "");
		setWord(199, "bonus", "(n.)獎金；額外津貼；特別補助", "", "");
		setWord(200, "shooting game", "(phr.)射擊類遊戲", "", "");
		setWord(201, "boss", "(n.)大頭目；老闆", "", "");
		setWord(202, "silence fell", "(phr.)安靜下來", "", "silence reigns");
		setWord(203, "branding", "(n.)品牌效應", "", "");
		setWord(204, "silence reigns", "(phr.)一片寂靜", "", "silence fell");
		setWord(205, "buff", "(v.或n.與adj.)變壯；變強；愛好者；加速：殺死特殊怪物後得到的特殊光環", "", "debuff");
		setWord(206, "simulation game", "(phr.)模擬經營遊戲", "", "");
		setWord(207, "bullet", "(n.或v.)子彈；槍彈；彈丸；解雇通知", "", "");
		setWord(208, "Summoner's Rift.", "(phr.)召喚山谷", "", "");
		setWord(209, "bush", "(n.)草叢；小灌木；矮樹叢", "", "");
		setWord(210, "sponsored swim", "(phr.)游泳募款義賽", "", "sponsored walk");
		setWord(211, "Call of Duty", "(phr.)決勝時刻(遊戲軟體名稱)", "", "");
		setWord(212, "sponsored walk", "(phr.)步行募捐", "", "sponsored swim");
		setWord(213, "camp", "(v.)蹲守營地；野營；營地；帳篷；拘留營；紮營；宿營", "", "castle");
		setWord(214, "sport game", "(phr.)體育類遊戲", "", "");
		setWord(215, "card game", "(phr.)卡片類遊戲", "", "castle");
		setWord(216, "spree killer", "(phr.)殺人狂", "", "");
		setWord(217, "care", "(v.或n.)小心；謹慎；注意；看護；照料；管理；關心", "", "castle");
		setWord(218, "strategy game", "(phr.)策略類遊戲", "", "");
		setWord(219, "carry", "(n.或v.)進位；超位；射程；很罩；引導團隊迎向勝利；運載攜帶", "", "castle");
		setWord(220, "strategy role-playing game", "(phr.)策略角色扮演遊戲", "", "");
		setWord(221, "castle", "(n.或v.)城堡；城堡式建築；巨宅", "", "camp");
		setWord(222, "stun grenade", "(phr.)震撼手榴彈", "", "");
		setWord(223, "champion", "(n.或v.)冠軍；優勝者；選手；英雄；戰士保衛；擁護者", "", "");
		setWord(224, "sub-boss", "(phr.)隱藏頭目；次頭目", "", "");
		setWord(225, "change password", "(phr.)修改密碼", "", "");
		setWord(226, "system parts", "(phr.)系統零件", "", "");
		setWord(227, "cheat", "(v.或n.)欺騙；騙取；詐取；作弊", "", "");
		setWord(228, "table role playing game", "(phr.)桌上角色扮演遊戲", "", "");
		setWord(229, "claim", "(v.或n.)要求；認領；要求權", "", "");
		setWord(230, "the ability to pay", "(phr.)支付能力", "", "");
		setWord(231, "clan", "(n.)部落；家族；氏族；親族；宗族", "", "");
		setWord(232, "the accuracy of the reports", "(phr.)報告的準確性", "", "with great accuracy,Accuracy is more important than speed.");
		setWord(233, "coach", "(v.或n.)教練；巴士；公車；訓練；指導；長途汽車", "", "");
		setWord(234, "the ace of hearts", "(phr.)紅心A", "", "");
		setWord(235, "commission", "(n.或v.)傭金；銷售後給的固定百分比；(權限、任務等的)委任；委託；委員會", "", "");
		setWord(236, "the Eiffel Tower", "(phr.)埃菲爾鐵塔", "", "");
		setWord(237, "computer game", "(phr.)電腦遊戲", "", "a computer buff,a computer console");
		setWord(238, "The enemy attacked our downtown all night.", "(s.)敵人整夜都在攻擊我們的市區。", "", "");
		setWord(239, "console", "(n.或v.)控制台；操縱臺；操作桌；演奏臺；安慰；慰問", "", "");
		setWord(240, "the international eSports league", "(phr.)國際電競聯盟", "", "");
		setWord(241, "conventional weapons", "(phr.)傳統武器；常規武器", "", "");
		setWord(242, "the jungle of business", "(phr.)商業的激烈競爭", "", "");
		setWord(243, "cool down", "(phr.)技能冷卻時間", "", "coolant");
		setWord(244, "the knights of the round table", "(phr.)圓桌騎士", "", "");
		setWord(245, "coolant", "(n.)冷卻劑", "", "cool down");
		setWord(246, "the law of the jungle", "(phr.)叢林法則", "", "");
		setWord(247, "cooling with liquid", "(phr.)使用液體冷卻", "", "");
		setWord(248, "the official view", "(phr.)官方觀點", "", "");
		setWord(249, "corporate image", "(phr.)企業形象", "", "");
		setWord(250, "The Olympic Council", "(phr.)奧林匹克委員會", "", "");

		// copy the words of the requested rank into mydic
		for (i = 0; i < myint; i++) {
			// Level 0 copies every slot 0 to 250, so myint becomes 251. Levels 1 to 4 copy only
			// slots whose rankx is 2; 7, 8 or 9; 10; or 20 respectively. Any other level copies
			// nothing and leaves myint at 0.
			switch (level) {
			case 4:
				if (mydic2.rankx[i] == 20) { copyDict2Dict(i, count++); }
				break;
			case 3:
				if (mydic2.rankx[i] == 10) { copyDict2Dict(i, count++); }
				break;
			case 2:
				if (mydic2.rankx[i] == 7 || mydic2.rankx[i] == 8 || mydic2.rankx[i] == 9) { copyDict2Dict(i, count++); }
				break;
			case 1:
				if (mydic2.rankx[i] == 2) { copyDict2Dict(i, count++); }
				break;
			case 0:
				copyDict2Dict(i, count++);
				break;
			}
		}
		myint = count;
	}

	/// <summary>
	/// Maps a drawn word's rank 1 to 5 onto counter slots 0 to 4. It reads rank from mydic, so the
	/// index must be a working-dictionary position.
	/// </summary>
	private void DecNumRankX(int wordIndex) {
		switch (mydic.rankx[wordIndex]) {
		case 1: NumRankX[0]--; break;
		case 2: NumRankX[1]--; break;
		case 3: NumRankX[2]--; break;
		case 4: NumRankX[3]--; break;
		case 5: NumRankX[4]--; break;
		}
	}

	/// <summary>
	/// Rebuilds grphScores from mypick. Every slot is zeroed, each selected test among 1–6 adds one
	/// to slot 0, and that test's slot gets the number of true rightwrong flags in its 100-item
	/// block.
	/// </summary>
	public static void cal_grphData () {

		for (int i1=0; i1<=6; i1++) { grphScores[i1]=0 ;}
		for (int i2=1; i2<=6; i2++) {		//each item (tx) Chk toggleTxt Range(1,6)
		if (toggleTxt[i2]) {
			grphScores[0]++;	// get number of items		
		 	 for (int i3=0; i3<mypicknum-1; i3++) {		//get point in Range(0,100) each root 
		 	 	// Item i3 of test i2 lives at (i2-1)*100 + i3. For example, test 2, item 0 is slot
		 	 	// 100 and test 6 ends at slot 599.
		 	 	int i4 = (i2-1)*(mypicknum-1) + i3 ;
					if (mypick.rightwrong[i4]) {
				  	grphScores[i2]++;
					}; // harvest point of each item (root)
		 	 }; // end of for i3 get data of item i2 
					
						
		};// get data of each item root if tooglTxt On
		}// end of for i2  for each toggleTxt[x1] to checkout is a item contribute Number score
		
	
			} // end of cal_grphData()

	/// <summary>
	/// Draws the next item for the current test and returns false once xitem reaches 100. It stores
	/// the target in myoptions[0], marks it used and, outside PK mode, adds three distractors and a
	/// shuffled answer slot. Each draw loop runs until a word qualifies, so the pool must still
	/// hold an eligible unused word.
	/// </summary>
	public bool GenItems(bool pk, int testnum) {
		if (xitem < mypicknum - 1 && xitem >= 0) {
			// With more than 2000 words, xused blocks a word for the rest of the run across all
			// tests. Otherwise xtxused blocks a word only within the test whose number it holds,
			// so the same word can appear again in a later test.
			if (myint > 2000) {
				do {
					// UnityEngine.Random.Range with ints excludes the upper bound, so j runs from
					// 1 to myint-1 and slot 0 is never drawn.
					j = UnityEngine.Random.Range(1, myint);
					// In PK mode, words with avoid items are marked used so the loop draws again.
					if (pk && mydic.avoiditems[j] != string.Empty) {
						mydic.xused[j] = true;
					}
					// English text shorter than 6 characters, or text that stays the same when
					// upper-cased (such as an all-caps abbreviation), is also marked and redrawn.
					if (mydic.engword[j].Length < 6 || mydic.engword[j] == mydic.engword[j].ToUpper()) {
						mydic.xused[j] = true;
					}
				} while (mydic.xused[j]);
			} else {
				do {
					j = UnityEngine.Random.Range(1, myint);
					if (pk && mydic.avoiditems[j] != string.Empty) {
						mydic.xtxused[j] = testnum;
					}
					if (mydic.engword[j].Length < 6 || mydic.engword[j] == mydic.engword[j].ToUpper()) {
						mydic.xtxused[j] = testnum;
					}
				} while (mydic.xtxused[j] == testnum);
			}
			// Both flags are set whichever branch chose j, so a later test with the larger pool
			// still sees this word as used.
			mydic.xused[j] = true;
			mydic.xtxused[j] = testnum;
			DecNumRankX(j);
			myoptions[0] = j;
			targetAvoidStr = mydic.avoiditems[j];
			if (!pk) {
				// three wrong options, none equal to the target or to each other
				do {
					j = UnityEngine.Random.Range(1, myint);
				} while (myoptions[0] == j || targetAvoidStr.Contains(mydic.engword[j]));
				myoptions[1] = j;
				do {
					j = UnityEngine.Random.Range(1, myint);
				} while (myoptions[0] == j || myoptions[1] == j || targetAvoidStr.Contains(mydic.engword[j]));
				myoptions[2] = j;
				do {
					j = UnityEngine.Random.Range(1, myint);
				} while (myoptions[0] == j || myoptions[1] == j || myoptions[2] == j || targetAvoidStr.Contains(mydic.engword[j]));
				myoptions[3] = j;
				// put the right answer at a random position
				i = UnityEngine.Random.Range(1, 5);
				myoptions[4] = myoptions[i];
				myoptions[i] = myoptions[0];
				myoptions[5] = i;
			}
			xitem++;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Runs only after the test has ended. It records seconds used as the limit minus the remaining
	/// time and counts every unanswered item as wrong. For example, 60 right and 25 wrong add 15 to
	/// the wrong count, making it 40.
	/// </summary>
	public void EndofTestX(int testnum) {
		if (xEnd) {
			oxs[2, testnum] = (int)(timeLimit[testnum] - timeRemaining);
			if (oxs[0, testnum] + oxs[1, testnum] != mypicknum - 1) {
				int missing = mypicknum - 1 - (oxs[0, testnum] + oxs[1, testnum]);
				oxs[1, testnum] += missing;
			}
		}
	}

	/// <summary>
	/// While the test runs, the label shows the remaining time formatted by the timer. After it
	/// ends, the label shows the stored seconds used as mm:ss, e.g. 754 seconds gives 12:34.
	/// Minutes are not capped, so 125 minutes prints as 125.
	/// </summary>
	public string CalTimeStr(HHFtimer xTimer, int testnum) {
		if (!xEnd) {
			return StrTable[1] + xTimer.timeStr(timeRemaining);
		}
		int minutes = oxs[2, testnum] / 60;
		int seconds = oxs[2, testnum] % 60;
		string usedTime = minutes.ToString("00") + ":" + seconds.ToString("00");
		return StrTable[2] + usedTime;
	}

	/// <summary>
	/// Expects a four-digit year at positions 0–3, the month at 5–6 and the day at 8–9, whatever
	/// characters separate them. It rebuilds the date with "-", "/" or nothing, and any other
	/// separator gives an empty string. Input shorter than 10 characters makes Substring throw.
	/// </summary>
	public string ChangeDateFormat(string inputDate, string separator) {
		string result;
		switch (separator) {
		case "-":
			result = inputDate.Substring(0, 4) + "-" + inputDate.Substring(5, 2) + "-" + inputDate.Substring(8, 2);
			break;
		case "/":
			result = inputDate.Substring(0, 4) + "/" + inputDate.Substring(5, 2) + "/" + inputDate.Substring(8, 2);
			break;
		case "":
			result = inputDate.Substring(0, 4) + inputDate.Substring(5, 2) + inputDate.Substring(8, 2);
			break;
		default:
			result = string.Empty;
			break;
		}
		return result;
	}

	/// <summary>
	/// Vertical scale is the screen height over 768, and horizontal scale is capped at 1. For
	/// example, height 1080 gives y ≈ 1.41 and x = 1, while height 600 gives 0.78 for both. The
	/// pivot is half of myScreenW at the top.
	/// </summary>
	public void AdjScale() {
		scale.y = Screen.height / baseH;
		if (scale.y > 1f) {
			scale.x = 1f;
		} else {
			scale.x = scale.y;
		}
		pivotPoint = new Vector2(myScreenW / 2, 0f);
	}

	public void myDrawYNWin() {
		// Window 2 spans the middle two thirds of the 1024×768 base layout: it starts at deltaW +
		// 170.7 and y 128 and measures 682.7 × 512.
		GUI.Window(2, new Rect(deltaW + baseW / 6f, baseH / 6f, baseW * 2f / 3f, baseH * 2f / 3f), DoWindow2, string.Empty);
	}

	public void myDrawWinMsg() {
		// Window 1 is 600 × 400, centred horizontally at deltaW + 212 and placed at y 170.
		GUI.Window(1, new Rect(deltaW + (baseW - 600f) / 2f, 170f, 600f, 400f), DoWindow1, string.Empty);
	}

	public void myDrawWin() {
		// Flag 5 is not checked, so only flags 0 to 4 open window 0.
		if (MydoWindow[0] || MydoWindow[1] || MydoWindow[2] || MydoWindow[3] || MydoWindow[4]) {
			GUI.Window(0, new Rect(deltaW + (baseW - 600f) / 2f, 170f, 600f, 400f), DoWindow0, string.Empty);
		}
	}

	public void myCloseWin() {
		// Passing 5, which lies outside the 0–4 loop, matches no flag, so every flag is cleared.
		ResetAllmyWin(5);
	}

	public void DoWindow0(int windowID) {
		string text = string.Empty;
		GUIStyle style = new GUIStyle();
		style.normal.textColor = myBlue;
		style.alignment = TextAnchor.UpperLeft;
		style.fontSize = 48;
		style.wordWrap = true;
		// At most one flag is set after ResetAllmyWin, so a single text is chosen. If several were
		// set, the last one checked would win.
		if (MydoWindow[0]) { text = xtarget; }
		if (MydoWindow[1]) { text = xoopt1; }
		if (MydoWindow[2]) { text = xoopt2; }
		if (MydoWindow[3]) { text = xoopt3; }
		if (MydoWindow[4]) { text = xoopt4; }
		GUI.Label(new Rect(5f, 10f, 580f, 700f), text, style);
	}

	/// <summary>
	/// Toggles the chosen flag and clears the others, so pressing the same option twice closes its
	/// window and pressing another switches to it.
	/// </summary>
	public void ResetAllmyWin(int window) {
		for (int w = 0; w <= 4; w++) {
			if (w == window) {
				MydoWindow[w] = !MydoWindow[w];
			} else {
				MydoWindow[w] = false;
			}
		}
	}

	public void DoWindow1(int windowID) {
		GUIStyle style = new GUIStyle();
		// The single button hides the message box. myMsg is left unchanged for the next display.
		if (GUI.Button(new Rect(200f, 320f, 200f, 50f), StrTable[0])) {
			MyMsgBox = false;
		}
		style.normal.textColor = myBlue;
		style.alignment = TextAnchor.MiddleCenter;
		style.fontSize = 28;
		style.wordWrap = true;
		GUI.Label(new Rect(10f, 10f, 580f, 300f), myMsg, style);
	}

	public void DoWindow2(int windowID) {
		GUIStyle style = new GUIStyle();
		// Cleared on every GUI pass, so MyYesBtn is true only during the pass in which the first
		// button is pressed. Callers must read it in that same pass, as JmpNxtTstScn does.
		MyYesBtn = false;
		// Button positions split the free width of the 682.7-wide window into three gaps of about
		// 127.6, placing the buttons at x ≈ 127.6 and 405.1.
		if (GUI.Button(new Rect((baseW * 2f / 3f - 300f) / 3f, baseH * 2f / 3f - 110f, 150f, 80f), StrTable[156])) {
			MyYesBtn = true;
			MyYNdiag = false;
		}
		if (GUI.Button(new Rect((baseW * 2f / 3f - 300f) * 2f / 3f + 150f, baseH * 2f / 3f - 110f, 150f, 80f), StrTable[157])) {
			MyYesBtn = false;
			MyYNdiag = false;
		}
		style.normal.textColor = myBlue;
		style.alignment = TextAnchor.UpperLeft;
		style.fontSize = 32;
		style.wordWrap = true;
		GUI.Label(new Rect(30f, 30f, baseW * 2f / 3f - 80f, baseH * 2f / 3f - 120f), myMsg, style);
	}

	/// <summary>
	/// Coroutine meant to be run with StartCoroutine. It posts the email, the online value,
	/// checksum and server date to the logout endpoint. It then posts the used quantity once, and
	/// that second post runs even if the first failed.
	/// </summary>
	public IEnumerator LoginOnline(string online) {
		WWWForm form = new WWWForm();
		form.AddField("email", stringOfEmail);
		form.AddField("online", online);
		form.AddField("chknum", checksum.ToString());
		form.AddField("usedDate", myServerDate);
		WWW www3 = new WWW(LogoutURL, form);
		yield return www3;
		// On failure, the logout request is dropped and myMsg is set to the table message at index
		// 88 for the caller to show.
		if (www3.error != null) {
			WantToLogut = false;
			myMsg = StrTable[88];
		}
		if (yusedQtyFlag == 0) {
			WWWForm form4 = new WWWForm();
			form4.AddField("xid", atxt1);
			form4.AddField("xQty", xusedQty);
			WWW www4 = new WWW(saveCertURL, form4);
			yield return www4;
			if (www4.error != null) {
				myMsg = StrTable[88];
			}
			// The flag is set even when the post failed, so the quantity is not sent again by
			// later calls.
			yusedQtyFlag = 1;
		}
	}

	/// <summary>
	/// Copies the descriptive fields from master slot s to working slot d. The used flags are not
	/// copied, so mydic keeps its own draw state, which InitMyPick resets.
	/// </summary>
	private void copyDict2Dict(int s, int d) {
		mydic.wid[d] = mydic2.wid[s];
		mydic.engword[d] = mydic2.engword[s];
		mydic.chnword[d] = mydic2.chnword[s];
		mydic.fn[d] = mydic2.fn[s];
		mydic.avoiditems[d] = mydic2.avoiditems[s];
		mydic.rankx[d] = mydic2.rankx[s];
		mydic.preferitems[d] = mydic2.preferitems[s];
	}

	/// <summary>
	/// Picks a smaller font as text gets longer. For example, 50 characters gives 25 and 200 gives
	/// 10, while null or fewer than 30 characters gives 32 and 240 or more gives 8.
	/// </summary>
	public static int dynamicfontsize(string xStr) {
		if (xStr == null) {
			return 32;
		}
		int len = xStr.Length;
		if (len < 30) return 32;
		if (len < 43) return 30;
		if (len < 70) return 25;
		if (len < 80) return 20;
		if (len < 110) return 14;
		if (len < 180) return 12;
		if (len < 240) return 10;
		return 8;
	}

	/// <summary>
	/// Draws the bottom status line at y 720 with email, name and whether an authentication code is
	/// in use. In certified mode (xmode 2) the name comes from FullName(1), which puts the user
	/// name after a line break.
	/// </summary>
	public static void LowTitle2(GUIStyle guiStyle) {
		guiStyle.alignment = TextAnchor.MiddleLeft;
		guiStyle.fontSize = 18;
		guiStyle.wordWrap = true;
		guiStyle.richText = true;
		GUI.Label(new Rect(deltaW + 40f, 720f, 440f, 20f), "<color=white>Email:</color><color=yellow>" + stringOfEmail + "</color>", guiStyle);
		if (xmode == 2) {
			GUI.Label(new Rect(deltaW + 460f, 720f, 300f, 20f), "<color=white>Name:</color><color=yellow>" + FullName(1) + "</color>", guiStyle);
		} else {
			GUI.Label(new Rect(deltaW + 460f, 720f, 300f, 20f), "<color=white>Name:</color><color=yellow>" + myUserName + "</color>", guiStyle);
		}
		GUI.Label(new Rect(deltaW + 780f, 720f, 350f, 20f), "<color=white>Authentication Code:</color><color=yellow>" + (xmode == 2 ? "ON" : "OFF") + "</color>", guiStyle);
	}

	public static void TheXitem(int x, int y, GUIStyle guiStyle) {
		guiStyle.fontSize = 36;
		guiStyle.alignment = TextAnchor.UpperLeft;
		GUI.Label(new Rect(deltaW + x, y, 250f, 36f), StrTable[45] + "<color=blue>" + xitem + "</color>" + StrTable[87], guiStyle);
	}

	/// <summary>
	/// Shows whether the item at pickIndex was answered correctly and draws nothing until an answer
	/// is stored. Test 1 gets three lines: verdict, correct spelling (xoopt1) and the given
	/// spelling with the first wrong letter onward in red. Other tests get one line with the stored
	/// tx value and the given answer.
	/// </summary>
	public static void rightAndwrong(int x, int y, int testnum, int pickIndex, GUIStyle guiStyle) {
		int size = 36;
		if (mypick.youranswer[pickIndex] == null) {
			return;
		}
		guiStyle.fontSize = size;
		guiStyle.wordWrap = true;
		guiStyle.alignment = TextAnchor.UpperLeft;
		guiStyle.richText = true;
		string line = StrTable[47];
		if (mypick.rightwrong[pickIndex]) {
			line = line + "<color=blue>" + StrTable[48];
		} else {
			line = line + "<color=red>" + StrTable[49];
		}
		line += "</color>";
		if (testnum == 1) {
			GUI.Label(new Rect(deltaW + x, y, size * 5, size), line, guiStyle);
			guiStyle.normal.textColor = mycolor6;
			// Uses the smaller of the two length-based sizes so both the correct text and the
			// answer fit their labels.
			guiStyle.fontSize = Math.Min(dynamicfontsize(mypick.youranswer[pickIndex]), dynamicfontsize(xoopt1));
			GUI.Label(new Rect(deltaW + x + guiStyle.fontSize * 2, y + size + 10, baseW - (x + 40), guiStyle.fontSize), StrTable[50] + "<color=blue>" + xoopt1 + "</color>", guiStyle);
			line = StrTable[51];
			if (mypick.rightwrong[pickIndex]) {
				line = line + "<color=blue>" + mypick.youranswer[pickIndex] + "</color>";
			} else {
				// mark the first wrong letter and the rest of the answer in red
				guiStyle.richText = true;
				string answer = mypick.youranswer[pickIndex];
				string correct = xoopt1;
				int correctLen = correct.Length;
				int answerLen = answer.Length;
				// Compares only the shared prefix length. For example, correct "bonus" and answer
				// "bomus" match through "bo", so "mus" is shown in red.
				int common = Math.Min(correctLen, answerLen);
				int pos = 0;
				for (; pos < common; pos++) {
					if (correct[pos] == answer[pos]) {
						line += answer[pos];
					} else {
						line = line + "<color=red>" + answer[pos];
						break;
					}
				}
				if (pos < common) {
					// A mismatch inside the shared part: everything after the wrong letter is
					// appended inside the red tag opened above.
					line = line + answer.Substring(pos + 1, answerLen - pos - 1) + "</color>";
				} else if (correctLen < answerLen) {
					// The answer matches the whole correct word and has extra characters, e.g.
					// "buffs" for "buff" shows a red "s". A leading extra space is replaced by "@"
					// so it stays visible. A shorter answer that matches so far gets no red at
					// all.
					if (answer.Substring(pos, 1) == " ") {
						line = line + "<color=red>@" + answer.Substring(pos + 1, answerLen - pos - 1) + "</color>";
					} else {
						line = line + "<color=red>" + answer.Substring(pos, answerLen - pos) + "</color>";
					}
				}
			}
			GUI.Label(new Rect(deltaW + x, y + size * 2 + 20, baseW - (x + 40), guiStyle.fontSize), line, guiStyle);
			guiStyle.fontSize = size;
		} else {
			guiStyle.normal.textColor = mycolor6;
			line = line + StrTable[50] + "<color=blue>" + mypick.tx[pickIndex] + "</color>";
			line = line + ", " + StrTable[51];
			if (mypick.rightwrong[pickIndex]) {
				line += "<color=blue>";
			} else {
				line += "<color=red>";
			}
			GUI.Label(new Rect(deltaW + x, y, baseW, size), line + mypick.youranswer[pickIndex] + "</color>", guiStyle);
		}
	}

	/// <summary>
	/// Prints the right count, wrong count and current item number for the test from oxs and xitem.
	/// </summary>
	public void showRightWrong(int x, int y, int testnum, GUIStyle guiStyle) {
		GUI.Label(new Rect(deltaW + x, y, myScreenW - 5, 32f),
			StrTable[37] + "<color=blue>" + oxs[0, testnum] + "</color>" +
			StrTable[38] + "<color=red>" + oxs[1, testnum] + "</color>" +
			StrTable[39] + "<color=blue>" + xitem + "</color>" + StrTable[40], guiStyle);
	}

	/// <summary>
	/// While the test runs it returns the stop caption. After the end it returns the score caption
	/// for test 6 or when no later test is selected, and the next-test caption otherwise. It also
	/// draws the message box and option window if they are open.
	/// </summary>
	public string CngBtnTxt(int testnum) {
		string btnText;
		if (!xEnd) {
			btnText = StrTable[41];
		} else {
			if (testnum == 6) {
				btnText = StrTable[43];
			} else {
				bool hasNext = false;
				for (int t = testnum + 1; t <= 6; t++) {
					if (toggleTxt[t]) {
						hasNext = true;
						break;
					}
				}
				btnText = hasNext ? StrTable[42] : StrTable[43];
			}
			if (MyMsgBox) {
				myMsg = StrTable[143];
				myDrawWinMsg();
			}
		}
		myDrawWin();
		return btnText;
	}

	/// <summary>
	/// Acts only after the test ended or in the pass where Yes was pressed. It loads the scene of
	/// the first selected test after testnum, or the final-score scene when none follows. Index 1
	/// is empty because test 1 is never after another numbered test.
	/// </summary>
	public void JmpNxtTstScn(int testnum, GUIStyle guiStyle2) {
		string[] scenes = { "FinalScoreScene", string.Empty, "t2Scene", "t3Scene", "t4Scene", "t5Scene", "t6Scene" };
		string nextScene = scenes[0];
		if (xEnd || MyYesBtn) {
			if (testnum < 6) {
				for (int t = testnum + 1; t <= 6; t++) {
					if (toggleTxt[t]) {
						nextScene = scenes[t];
						break;
					}
				}
			}
			MyYesBtn = false;
			Application.LoadLevel(nextScene);
		}
	}

	/// <summary>
	/// Only works in wrong-answers-only mode. It finds the nearest earlier or later wrong item in
	/// this test's block (xitembase offset) and leaves xitem one step short of it. If none exists,
	/// xitem is moved one step back the other way, so adding upORdown afterwards lands on the wrong
	/// item or returns to the start.
	/// </summary>
	public void moveNxtPre(int upORdown, bool toggleErrOnly, int xitembase) {
		bool found = false;
		if (toggleErrOnly) {
			if (upORdown == -1) {
				for (int k = xitem - 1; k >= 1; k--) {
					if (!mypick.rightwrong[k + xitembase]) {
						// For example, with xitem 10 moving back and item 7 wrong, xitem becomes
						// 8, and adding -1 lands on 7.
						xitem = k + 1;
						found = true;
						break;
					}
				}
				if (!found) {
					xitem++;
				}
			}
			if (upORdown == 1) {
				for (int k = xitem + 1; k <= numWdLearn; k++) {
					if (!mypick.rightwrong[k + xitembase]) {
						xitem = k - 1;
						found = true;
						break;
					}
				}
				if (!found) {
					xitem--;
				}
			}
		}
	}

	/// <summary>
	/// Must run before a new test set. It clears all 606 answer slots to zero, false and null, and
	/// resets both used flags for dictionary slots 1 to myint-1, which are the only ones GenItems
	/// draws.
	/// </summary>
	public void InitMyPick() {
		for (int k = 0; k < 6 * mypicknum; k++) {
			mypick.tx[k] = 0;
			mypick.pwid[k] = 0;
			mypick.rightwrong[k] = false;
			mypick.youranswer[k] = null;
			mypick.myopt1num[k] = 0;
			mypick.myopt1[k] = null;
			mypick.myopt2num[k] = 0;
			mypick.myopt2[k] = null;
			mypick.myopt3num[k] = 0;
			mypick.myopt3[k] = null;
			mypick.myopt4num[k] = 0;
			mypick.myopt4[k] = null;
		}
		for (int k = 1; k < myint; k++) {
			mydic.xused[k] = false;
			mydic.xtxused[k] = 0;
		}
	}

	/// <summary>
	/// Builds a writable file path for each platform. iPhone drops the last five characters of
	/// dataPath and then its final folder, and adds Documents. Android and macOS use the parent of
	/// persistentDataPath. Every other platform uses the parent folder of dataPath.
	/// </summary>
	public string pathForDocumentsFile(string filename) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			string path = Application.dataPath.Substring(0, Application.dataPath.Length - 5);
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(Path.Combine(path, "Documents"), filename);
		}
		if (Application.platform == RuntimePlatform.Android) {
			string path = Application.persistentDataPath;
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(path, filename);
		}
		if (Application.platform == RuntimePlatform.OSXPlayer) {
			string path = Application.persistentDataPath;
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(path, filename);
		}
		string dataPath = Application.dataPath;
		dataPath = dataPath.Substring(0, dataPath.LastIndexOf('/'));
		return Path.Combine(dataPath, filename);
	}

	/// <summary>
	/// Creates a solid-colour texture by filling every pixel with col and uploading it with Apply.
	/// </summary>
	public Texture2D MakeTex(int width, int height, Color col) {
		Color[] pixels = new Color[width * height];
		for (int k = 0; k < pixels.Length; k++) {
			pixels[k] = col;
		}
		Texture2D tex = new Texture2D(width, height);
		tex.SetPixels(pixels);
		tex.Apply();
		return tex;
	}

	// returns true when the email is not valid
	public bool chkEmail(string chkstr) {
		if (chkstr == string.Empty || chkstr.Contains(" ") || !chkstr.Contains(".") || !chkstr.Contains("@")
			|| chkstr.IndexOf("@") <= 0 || chkstr.IndexOf(".") <= 0 || chkstr.Contains(".@") || chkstr.Contains("@.")
			|| chkstr.Contains("@@") || chkstr.Contains("..") || chkstr.Substring(chkstr.Length - 1, 1) == ".") {
			return true;
		}
		string[] parts = chkstr.Split('@');
		// More than one @ gives three or more parts and fails.
		if (parts.Length > 2) {
			return true;
		}
		// The part after @ must contain a dot, so "a.b@c" fails even though it has a dot before @.
		if (!parts[1].Contains(".")) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Orders the English names by myNmFmt ("1" gives "LAST, FIRST", "2" gives "LAST FIRST",
	/// anything else gives "FIRST LAST") and upper-cases them. It then appends myUserName
	/// unchanged, after a line break for layout 1 or a space otherwise.
	/// </summary>
	public static string FullName(int layout) {
		string name;
		switch (myNmFmt) {
		case "0":
			name = myEngFirstNm + " " + myEngLastNm;
			break;
		case "1":
			name = myEngLastNm + ", " + myEngFirstNm;
			break;
		case "2":
			name = myEngLastNm + " " + myEngFirstNm;
			break;
		default:
			name = myEngFirstNm + " " + myEngLastNm;
			break;
		}
		name = name.ToUpper();
		if (layout == 1) {
			name = name + "\n" + myUserName;
		} else {
			name = name + " " + myUserName;
		}
		return name;
	}

	/// <summary>
	/// Skips past the first two '&gt;' characters and keeps the text up to the next '&lt;'. For
	/// example, "&lt;b&gt;&lt;i&gt;Title&lt;/i&gt;" gives "Title". Input without that shape makes
	/// Substring throw.
	/// </summary>
	public static string PVQC_graphTitle(string org) {
		string title = org;
		int pos = title.IndexOf(">");
		title = title.Substring(pos + 1, title.Length - pos - 1);
		pos = title.IndexOf(">");
		title = title.Substring(pos + 1, title.Length - pos - 1);
		title = title.Substring(0, title.IndexOf("<"));
		return title;
	}

	/// <summary>
	/// Kills every running process returned for the hard-coded process name.
	/// </summary>
	public static void PreventRemoteControl() {
		Process[] processes = Process.GetProcessesByName("TeamViewer");
		for (int k = 0; k < processes.Length; k++) {
			processes[k].Kill();
		}
	}

	public static Texture2D myStatic_Testimg;
	public static Texture TestTextureImg;

		
}// end of class
