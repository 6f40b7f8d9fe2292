using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Db4objects.Db4o;
using System.Collections.Generic;
namespace sch

{
	/// <summary>
	/// All schedule state lives in fields of this form, which the paint, mouse, keyboard, save,
	/// close and print handlers read and write directly, so the order in which those handlers run
	/// decides what each one sees.
	/// </summary>
	public class Form予定表作成 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so every instance of the form shares one open container. GetDatabaseFile opens
		/// it only while it is null. FormClosed closes it and sets it back to null, so the next
		/// form asks for a file again. While it is null, the mouse, key and save handlers return
		/// early and Paint draws only the empty grid.
		/// </summary>
		protected static IObjectContainer db1;
		
		/// <summary>
		/// Header strings filled by TitleDbToScreen and drawn unchanged by TitleToScreen and
		/// TitleToPrint; they stay null when no title record exists.
		/// </summary>
		private string textBoxタイトルText, textBox所属Text, textBox年月Text;
		/// <summary>
		/// Weekday text for each drawn column, appended in column order by dateToScreen and
		/// dateToPrint. The cursor code reads Listdays[col] and treats "-" as a column to skip; "-"
		/// is the weekday stored for placeholder days past the end of a month.
		/// </summary>
		private List<string> Listdays = new List<string>();

		/// <summary>
		/// Year and month passed to the constructor; 年月設定ToMem derives the two calendar months of
		/// the period from them.
		/// </summary>
		private int _年 , _月;
		/// <summary>
		/// When true, the period starts in the month before _月; otherwise it starts in _月 itself.
		/// 年月設定ToMem reads it from the title record.
		/// </summary>
		private bool _月度開始日前月;
		/// <summary>
		/// Day of month on which the period starts. Column 0 is this day of month a, so 32 minus
		/// this value columns belong to month a and the rest to month b. With 21, columns 0–10 are
		/// days 21–31 of month a and columns 11–30 are days 1–20 of month b. A value of 1 puts the
		/// whole table in month a.
		/// </summary>
		public int _月度開始日日付;

		/// <summary>
		/// First (a) and second (b) calendar months of the period. 年月設定ToMem sets them, and they
		/// serve as query keys for calendar and daily-duty records.
		/// </summary>
		private int a年, b年, a月, b月;
		/// <summary>
		/// Calendar records for month a and month b, looked up while the date header is drawn.
		/// </summary>
		private 年月クラス nenGetu1, nenGetu2;
		/// <summary>
		/// Static edit flag. setKinmu sets it; the save and close handlers clear it. While it is
		/// false, every Paint rebuilds the in-memory tables from the database. Once an edit sets
		/// it, repaints keep the edited tables instead of reloading them.
		/// </summary>
		static private bool Dirty = false;
		/// <summary>
		/// Set by each dateToScreen pass and cleared by the close handlers, which first write
		/// OnMem休日 back to the calendar records.
		/// </summary>
		static private bool 休日Dirty =false ;
		
		/// <summary>
		/// In-memory table: per-person cells (duty ID, name, subscript, lock) in 個人複, day-summary
		/// rows in 日別集計複 and person-summary columns in 個人集計複.
		/// </summary>
		private OnMem予定表クラス OnmemYotei ;
		private OnMem個人クラス OnMemKojin ;
		private OnMem日別集計クラス OnMemHibetu;
		private OnMem個人別集計クラス OnMemKojinbetu;
		/// <summary>
		/// Increment settings per duty, indexed by the numeric duty ID minus 1, so duty IDs must
		/// parse as integers of 1 or more.
		/// </summary>
		private OnMem加算クラス OnMemKasan;
		private OnMem勤務別加算クラス OnMemKinmubetu;
		/// <summary>
		/// Holiday flag per table column, not per day of month. dateToScreen fills it from the
		/// calendar records on its first pass. After that it is the source for all shading and is
		/// changed by clicks in the date header.
		/// </summary>
		private bool[] OnMem休日 =new bool[31];
		
		/// <summary>
		/// Cursor cell: col is the day column (0–30 after normalising) and row is the person index.
		/// </summary>
		private int col , row ;
		/// <summary>
		/// row2Sum is the number of day-summary names loaded (rows under the grid) and col2Sum the
		/// number of person-summary names (columns right of the grid). Each divides its band into
		/// that many equal slices.
		/// </summary>
		private int row2Sum, col2Sum;
		/// <summary>
		/// Number of person records loaded; it bounds cursor movement, row drawing and saving.
		/// </summary>
		private int 個人数;

		private System.ComponentModel.IContainer components;

		
		private PrintPreviewDialog printPreviewDialog1;
		private PrintDialog printDialog1;
		private PrintDocument printDocument1;
		
		private MenuStrip menuStrip1;
		private ToolStripMenuItem 印刷ToolStripMenuItem;
		private ToolStripMenuItem 印刷ToolStripMenuItem1;
		private ToolStripMenuItem 印刷プレビューToolStripMenuItem;
		private ToolStripMenuItem 印刷設定ToolStripMenuItem;
		private ToolStripMenuItem ページ設定ToolStripMenuItem;
		private ToolStripMenuItem 終了ToolStripMenuItem;
		private PageSetupDialog pageSetupDialog1;
		private ToolStripMenuItem 保存ToolStripMenuItem;
		private static string DbFileName;
		/// <summary>
		/// False until dateToScreen has copied the stored holiday flags into OnMem休日 once.
		/// </summary>
		private bool OnMem休日Set;
		
		

		/// <summary>
		/// Year and month arrive as strings and go through int.Parse, so non-numeric text throws
		/// FormatException before any other setup runs.
		/// </summary>
		public Form予定表作成(string y年, string y月)
		{
			_年 = int.Parse(y年);
			_月 = int.Parse(y月);
			
			// Controls are created before the file dialog can appear, and the title is loaded only
			// when a container ended up open.
			InitializeComponent();	
			
			//DB4Oデータベースファイルのオープン
			GetDatabaseFile();

			// If the dialog was cancelled, the header strings stay unset and the form shows only
			// the empty grid.
			if (db1 != null){
				
				TitleDbToScreen();
				
			    // Clears the column holiday flags so that the first dateToScreen pass copies them
			    // from the calendar records.
			    for(int k=0; k < OnMem休日.Length ;k++){
					OnMem休日[k] =false ;
				}
				OnMem休日Set = false ;
			}
		}
		/// <summary>
		/// Shows the open dialog only while no container is open, so a later form reuses the static
		/// one. Cancelling leaves db1 null.
		/// </summary>
		private static void GetDatabaseFile ()
		{
			if (db1 == null){
				OpenFileDialog dlg = new OpenFileDialog ();
				dlg.Filter = "db4o Database (*.yap)|*.yap" ;
				dlg.Title = "データベースファイルを開く";
				if (dlg.ShowDialog() != DialogResult.Cancel)
				{
					DbFileName = dlg.FileName ;
					db1 = Db4oFactory.OpenFile(dlg.FileName);
				}
			}
		}
		//DB4Oからタイトル名を画面に持ってくる。
		private void TitleDbToScreen()
		{
			// Reads every title record; when several exist, the last one enumerated sets the
			// header strings.
			IObjectSet set ;
			set = db1.Get (typeof(タイトルクラス));

			foreach (タイトルクラス o in set){
				textBoxタイトルText = o.タイトル ;
				textBox所属Text = o.所属;
				// Era display subtracts the stored offset from the year. For example, a year of
				// 2024 with an offset of 2018 gives era year 6.
				if(o.和暦表示 ==true){
					textBox年月Text = o.和暦名 + (_年 - o.西暦和暦差).ToString() + "年　" + _月.ToString() + "月度";
				}else{
					textBox年月Text = _年.ToString() + "年　" + _月.ToString() + "月度";
				}
			}
		}
		
		//-----------------------------------------------------------
		//              Controller-Viewer の担当部分
		//-----------------------------------------------------------
		
		//画面表示のすべてをこのルーチンで行なう
		private void Form予定表作成_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			//ページ表示の初期化
			//この部分もインスタンス生成で行なう。
			if(!Dirty ){
				
				// While no unsaved edit exists, each repaint replaces every in-memory table with
				// new empty ones, so the totals rebuilt below are not counted twice.
				OnMemKojin = new OnMem個人クラス();
				OnMemHibetu = new OnMem日別集計クラス();
				OnMemKojinbetu = new OnMem個人別集計クラス();
				OnMemKinmubetu = new OnMem勤務別加算クラス();
				OnmemYotei = new OnMem予定表クラス();
				OnMemKasan = new OnMem加算クラス();
					
				if (db1 != null){
					
					// Order matters here. 年月設定ToMem sets months a and b and the start day that
					// every later loader uses. The summary names must be loaded before
					// 個人予定表ToOnMem個人, which finds summary rows by name. 加算設定ToOnMem勤務別加算 must fill
					// OnMemKasan before cell totals are added.
					年月設定ToMem();
					
					dateFromDb();
					
					//集計名データベースの取り入れ
					日別集計名ToOnMem日別集計名();
					個人別集計名ToOnMem個人別集計名();
					加算設定ToOnMem勤務別加算();
					
					//予定表の表示
					個人予定表ToOnMem個人();
				}
			}
			
			// Drawing happens on every Paint, whether or not data was reloaded: frame, titles,
			// labels, month and date headers, summary names, and finally cells and totals.
			layout y = new layout();
			
			//ページ描写
			LineToScreen(e,y);
			TitleToScreen(e,y);
			guideToScreen(e,y);
			
			//年月日の表示と休日処理
			calenderToScreen(e,y);
			// The date header needs calendar records, so it is skipped when no container is open.
			if(db1 != null)	dateToScreen(e);

			//data input to screen 
			OnMem日別集計名ToScreen(e);
			OnMem個人別集計名ToScreen(e);
			
			OnMem個人ToScreen(e);
		}
		/// <summary>
		/// Derives months a and b. With 前月 set and _月 = 1, _年 = 2024, a is 2023/12 and b is 2024/1.
		/// Without it and with _月 = 12, a is 2024/12 and b is 2025/1. The flag and start day come
		/// from the last title record enumerated.
		/// </summary>
		private void 年月設定ToMem(){
			IObjectSet set ;
			set = db1.Get (typeof(タイトルクラス));
			foreach (タイトルクラス o in set){
				_月度開始日前月 = o.月度開始日前月	;
				_月度開始日日付 = o.月度開始日日付;
			}
			//年月の設定
			if(_月度開始日前月){
				
					if(_月 == 1){
						a月 = 12;
						a年 = _年 - 1;
						b年 = _年;
						b月 = _月;
					}else{
						a月 = _月  -1;
						a年 = _年 ;
						b年 = _年;
						b月 = _月  ;
					}
			}else{
						a月 = _月;
						a年 = _年;
					
					if(_月 == 12){
						b月 = 1;
						b年 = _年 + 1;	
					}else{
						b月 = _月 + 1;
						b年 = _年;
					}
			}
		}
		/// <summary>
		/// Makes sure calendar records for months a and b exist. It returns early when month a
		/// exists and, for a start day of 1, has entries at indices 0 and 30. It also returns early
		/// when months a and b both exist and either the start day is not 1 or the entry at index
		/// start day is filled. Otherwise it rebuilds month a from the start day and, for a split
		/// period, month b, and stores both.
		/// </summary>
		private void dateFromDb(){
			年月クラス nengetuKey1 = new 年月クラス() , nengetuKey2 = new 年月クラス();
			IList<年月クラス> nengetuset1 , nengetuset2;
			//DBに存在しなかったら登録。
			
			Predicate<年月クラス> match1a = nen => (nen.年 == a年 && nen.月 == a月);
			
			nengetuset1 = db1.Query(match1a);
			//存在しているかどうかを判定する
			if(nengetuset1.Count >0){
				// An existing month-a record is reused, so the rebuild below updates it in place
				// instead of adding a second one.
				nengetuKey1 = nengetuset1[0];
				if(_月度開始日日付 == 1 && nengetuKey1.get日(0) != null && nengetuKey1.get日(30) != null) return;
				if(nengetuKey1.get日(_月度開始日日付)!=null || _月度開始日日付 != 1){
					Predicate<年月クラス> match1b =nen=>(nen.年==b年&&nen.月==b月);

					nengetuset2 = db1.Query(match1b);
					if(nengetuset2.Count >0){
						nengetuKey2 = nengetuset2[0];
						return;
					}
				}
			}
			

			nengetuKey1.年 = a年;
			nengetuKey1.月 = a月;
			nengetuKey2.年 = b年;
			nengetuKey2.月 = b月;

			int d =0;
			// The start day must exist in month a; otherwise the DateTime constructor throws
			// ArgumentOutOfRangeException.
			DateTime 本日1 = new DateTime (a年, a月, _月度開始日日付 );
			DateTime 本日2 = new DateTime (b年, b月, 1);
			// Index order matches DayOfWeek, where Sunday is 0.
			string[] 曜日 = new string[]{"日","月","火","水","木","金","土"};

			// Runs 31 times with d = start day + i. If d is within month a's length, it fills a
			// real day at index d-1. If d is past that length but at most 31, it writes
			// placeholder values. If d is above 31, the day belongs to month b at index d-32.
			for(int i=0; i<31; i++){
				d = _月度開始日日付 + i ;
				if(((a月==1 || a月==3 || a月==5 || a月==7 || a月==8 || a月==10 || a月==12) && d<=31) ||
				((a月==4 || a月==6 || a月==9 || a月==11) && d<=30) ||
				(a月 ==2 && DateTime.IsLeapYear(a年) && d<=29) || (a月 ==2 && !DateTime.IsLeapYear(a年) && d<=28)){
				
					// 第N is the occurrence of the weekday within the month: day 15 gives 14/7+1 =
					// 3, the third such weekday.
					nengetuKey1.set日(d-1, d.ToString());
					nengetuKey1.set曜日(d-1, 曜日[(int)本日1.DayOfWeek]);
					nengetuKey1.set第Ｎ曜日(d-1, (d-1)/7 + 1);
					// Saturdays and Sundays are marked as holidays; the holiday flag of other days
					// is not touched here.
					if(本日1.DayOfWeek == DayOfWeek.Sunday || 本日1.DayOfWeek == DayOfWeek.Saturday){
						nengetuKey1.set休日(d-1, true);
					}
					本日1 =本日1.AddDays(1);
				}else if(((a月==4 || a月==6|| a月==9 || a月==11) && d==31) ||
				( a月 ==2 && DateTime.IsLeapYear(a年) && d>29 && d<32 ) || (a月 ==2 && !DateTime.IsLeapYear(a年) && d>28 && d<32  )){
					// Placeholder for a day a short month lacks, such as days 29–31 of a non-leap
					// February. dateToScreen draws "99" as "-", and the stored "-" weekday makes
					// the cursor skip the column.
					nengetuKey1.set日(d-1, "99");
					nengetuKey1.set曜日(d-1, "-");
					nengetuKey1.set第Ｎ曜日(d-1, 99);
				}
									
				
				// d equals 31 exactly once per run (at i = 31 - start day), so month a is stored
				// and committed once, before any month-b day is filled.
				if(d==31){							

					db1.Set (nengetuKey1);
					db1.Commit();
					
					if(_月度開始日日付 != 1){
						
						// For a split period, an existing month-b record is fetched so the days
						// below update it rather than building a separate one.
						Predicate<年月クラス> match1b =nen=>(nen.年==b年&&nen.月==b月);

					nengetuset1 = db1.Query(match1b);
					if(nengetuset1.Count >0)	nengetuKey2 = nengetuset1[0];
					}
				}
				// Month-b days: d = 32 is day 1 at index 0. With start day 21, i runs 11–30,
				// giving days 1–20.
				if(d>31 && _月度開始日日付 != 1){
					nengetuKey2.set日(d-32, (d-31).ToString());
					nengetuKey2.set曜日(d-32, 曜日[(int)本日2.DayOfWeek]);
					nengetuKey2.set第Ｎ曜日(d-32, (d-32)/7 + 1);
					
					if(本日2.DayOfWeek == DayOfWeek.Sunday || 本日2.DayOfWeek == DayOfWeek.Saturday){
						nengetuKey2.set休日(d-32, true);
					}
					本日2 =本日2.AddDays(1);
				}
				
			}
			// A month-b record is stored only for a split period.
			if(_月度開始日日付 != 1){
				db1.Set (nengetuKey2);
				db1.Commit();
			}
		}
		/// <summary>
		/// Copies the day-summary names, in the order the ListCompD comparator gives, into
		/// consecutive rows. row2Sum becomes their count and decides how many rows the summary band
		/// under the grid is split into.
		/// </summary>
		private void 日別集計名ToOnMem日別集計名(){
			//集計名　のデータベースの更新
			ListCompD myComparator1 = new ListCompD();
			IList<日別集計クラス> set1 = db1.Query(myComparator1);
			int z=0;
			
			foreach (日別集計クラス o in set1){
				
				OnmemYotei.日別集計複[z].日別集計名 = o.日別集計名;
				z++;
			}
			row2Sum = z;
		}
		/// <summary>
		/// Same as the day summaries, for person-summary names: they fill consecutive slots, and
		/// col2Sum sets how many columns the band right of the grid is split into.
		/// </summary>
		private void 個人別集計名ToOnMem個人別集計名(){
			
			//集計名　のデータベースの更新
			ListCompK myComparator2 = new ListCompK();
			IList<個人別集計クラス> set2 = db1.Query(myComparator2);
			
			int z=0;
			foreach (個人別集計クラス o in set2){			
				OnmemYotei.個人集計複[z].個人別集計名 = o.個人別集計名;
				z++;
			}
			col2Sum = z;
		}
		/// <summary>
		/// Loads each duty's increment settings in comparator order. The slot counter restarts
		/// whenever the ID stored at the record's duty index differs from the record's ID. Records
		/// for IDs 1, 1, 2 therefore fill duty 1 slots 0 and 1 and duty 2 slot 0. This relies on
		/// records of one ID arriving together. The second loop does the same for person-summary
		/// settings with w.
		/// </summary>
		private void 加算設定ToOnMem勤務別加算(){
			
			int z=0; 
			ListCompDK2 myComparator3 = new ListCompDK2();
			IList<日別加算設定クラス> set3 = db1.Query(myComparator3);
			
			foreach (日別加算設定クラス o in set3){			
				if(z==0)	OnMemKasan[int.Parse(o.日別勤務ID)-1].勤務ID = o.日別勤務ID;
				if(OnMemKasan[int.Parse(o.日別勤務ID)-1].勤務ID != o.日別勤務ID)	z = 0;
				OnMemKasan[int.Parse(o.日別勤務ID)-1].勤務ID = o.日別勤務ID;
				OnMemKasan[int.Parse(o.日別勤務ID)-1].set3日別集計名(z, o.日別集計名);
				OnMemKasan[int.Parse(o.日別勤務ID)-1].set3日別加算値(z, o.加算値);
				z++;
			}
			
			int w =0;
			ListCompKK2 myComparator4 = new ListCompKK2();
			IList<個人別加算設定クラス> set4 = db1.Query(myComparator4);
			foreach (個人別加算設定クラス o in set4){			
				if(w==0)	OnMemKasan[int.Parse(o.勤務ID)-1].勤務ID = o.勤務ID;
				if(OnMemKasan[int.Parse(o.勤務ID)-1].勤務ID != o.勤務ID)	w = 0;
				OnMemKasan[int.Parse(o.勤務ID)-1].勤務ID = o.勤務ID;
				OnMemKasan[int.Parse(o.勤務ID)-1].set3個人別集計名(w, o.個人別集計名);
				OnMemKasan[int.Parse(o.勤務ID)-1].set3個人別加算値(w, o.加算値);
				w++;
			}
			
		}
		/// <summary>
		/// Fills each person's 31 cells. Month-a entries from index start-1 to 30 go to columns 0
		/// upward, then month-b entries 0 to start-2 continue from there. With start 21, month-a
		/// indices 20–30 land in columns 0–10 and month-b indices 0–19 in columns 11–30.
		/// </summary>
		private void 個人予定表ToOnMem個人(){
			
			//DB4Oから日付配列を設定
			ListComp myComparator = new ListComp();
			IList<個人予定表クラス> result = db1.Query(myComparator);
			IList<日別勤務クラス> hibetus;
			
			int roww =0;
			
			// Row index follows the order of the ListComp query, and 個人数 bounds every later loop
			// over people.
			個人数 = result.Count;

			foreach (個人予定表クラス o in result){
				
				OnmemYotei.個人複[roww].氏名 = o.氏名;		
				
				int m2;
				
				//month1
				m2=32 - _月度開始日日付;
				ListCompHK myComparator2 = new ListCompHK();
				// Month-a daily record for this person, matched by name, year and month.
				Predicate<日別勤務クラス> match1a = hibetu=>(hibetu.氏名==o.氏名&&hibetu.年==a年&&hibetu.月==a月);
				hibetus = db1.Query(match1a, myComparator2);	

				try{
					foreach (日別勤務クラス o1 in hibetus){
						m2 =0;
						
						//col
						for(int colm=_月度開始日日付 -1; colm<31;colm++){		
							string kinmuMei ="";
							string soeji ="";
							// An empty cell keeps its defaults, but m2 still advances so the later
							// days stay in their own columns.
							if(o1[colm]=="" || o1[colm]==null){
							
							}else{
								Predicate<勤務クラス> match1 = kinmu => kinmu.勤務ID == o1[colm];
								
								// Name and subscript come from the duty record with the same ID.
								// If none matches they stay empty; with several, the last one
								// enumerated wins.
								foreach(勤務クラス o2 in db1.Query(match1)){
									kinmuMei = o2.勤務名;
									soeji = o2.添え字;
								}
								bool Lock =o1.getロック(colm);
								OnmemYotei.個人複[roww].set2勤務ID(m2, o1[colm]);
								OnmemYotei.個人複[roww].set2勤務名(m2, kinmuMei);
								OnmemYotei.個人複[roww].set2添え字(m2, soeji);
								OnmemYotei.個人複[roww].set2ロック(m2, Lock);
								
								// Each loaded duty adds its increments to the day and person
								// totals, so the totals are built entirely from the loaded cells.
								日別個人別集計ToOnMem(o1[colm], roww,m2,true);
							}
							m2++;
						}
					}
				}catch(System.NullReferenceException e){
					// A null inside the loop is reported and the rest of this month's part is
					// skipped. Loading continues with month b and the next person.
					MessageBox.Show(e.ToString());
				}
				
				//month2
				
				Predicate<日別勤務クラス> match1b = hibetu=>(hibetu.氏名==o.氏名&&hibetu.年==b年&&hibetu.月==b月);
				hibetus = db1.Query(match1b, myComparator2);
				
				try{
					foreach (日別勤務クラス o1 in hibetus){
						
						// Month-b entries 0 to start-2; with a start day of 1 this runs zero
						// times.
						for(int colm=0; colm<_月度開始日日付 -1;colm++){		
							string kinmuMei ="";
							string soeji ="";
							
							if(o1[colm]=="" || o1[colm]==null){
							
							}else{
								Predicate<勤務クラス> match1 =kinmu => kinmu.勤務ID == o1[colm];
								
								foreach(勤務クラス o2 in db1.Query(match1)){
									kinmuMei = o2.勤務名;
									soeji = o2.添え字;
								}
								
								bool Lock =o1.getロック(colm);
								OnmemYotei.個人複[roww].set2勤務ID(m2, o1[colm]);
								OnmemYotei.個人複[roww].set2勤務名(m2, kinmuMei);
								OnmemYotei.個人複[roww].set2添え字(m2, soeji);
								OnmemYotei.個人複[roww].set2ロック(m2, Lock);
								
								日別個人別集計ToOnMem(o1[colm], roww,m2,true);
							}
							m2++;
						}
					}
				}catch(System.NullReferenceException e){
					MessageBox.Show(e.ToString());
				}
				roww++;
			}
		}
		
		/// <summary>
		/// Adds (add true) or removes (add false) one duty's share of the totals. For each of up to
		/// 10 day-summary settings, it finds the row by name (99 means not found and is skipped)
		/// and changes column Col and slot 31, the row total. Person-summary settings change row
		/// Row and slot 49, the column total. For example, a duty worth 1 in summary S placed in
		/// column 5 adds 1 to S at 5 and at 31.
		/// </summary>
		private void 日別個人別集計ToOnMem(string KinmuID, int Row, int Col, bool add){
			if(KinmuID =="" || KinmuID == null){
			}else{
				//縦軸
				string s;
				int num;
				for(int i=0; i < 10; i++){
					// KinmuID must parse as a positive integer, since it indexes OnMemKasan at
					// ID-1.
					s = OnMemKasan[int.Parse(KinmuID)-1].get3日別集計名(i);
					if(s=="" || s == null)	continue;
					num = OnmemYotei.find1日別集計(s);
					if(num == 99)	continue;
					
					int hi;
					hi= OnMemKasan[int.Parse(KinmuID)-1].get3日別加算値(i);
					if(add){
						OnmemYotei.日別集計複[num].add2日別集計値(Col, hi);
						OnmemYotei.日別集計複[num].add2日別集計値(31, hi);
					}else{
						OnmemYotei.日別集計複[num].sub2日別集計値(Col, hi);
						OnmemYotei.日別集計複[num].sub2日別集計値(31, hi);
					}
				}
				
				for(int i=0; i < 10; i++){
					s = OnMemKasan[int.Parse(KinmuID)-1].get3個人別集計名(i);
					if(s=="" || s == null)	continue;
					num = OnmemYotei.find1個人集計(s);
					if(num == 99)	continue;
					
					int hi;
					hi= OnMemKasan[int.Parse(KinmuID)-1].get3個人別加算値(i);
					
					if(add){
						OnmemYotei.個人集計複[num].add2個人別集計値(Row, hi);
						OnmemYotei.個人集計複[num].add2個人別集計値(49, hi);
					}else{
						OnmemYotei.個人集計複[num].sub2個人別集計値(Row, hi);
						OnmemYotei.個人集計複[num].sub2個人別集計値(49, hi);
					}
				}
			}
		}
		
		//-----------------------------------------------------------
		//              表の部分の表示のルーチン
		//-----------------------------------------------------------
		
		//予定表の縦横の線路の作成
		private void LineToScreen(PaintEventArgs e, layout yl){
			// Draws the table frame: a thick pen for the outer and band borders between layout
			// points, then a thin pen for inner lines, 31 day columns between x[3] and x[4], and
			// 13 person rows between y[4] and y[5].
			Pen blackPen = new Pen(Color.Black, 2f);
			blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			blackPen.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
			
			//太線
			e.Graphics.DrawLine(blackPen, yl[11], yl[51]);
			e.Graphics.DrawLine(blackPen, yl[14], yl[54]);
			e.Graphics.DrawLine(blackPen, yl[15], yl[55]);
			e.Graphics.DrawLine(blackPen, yl[16], yl[56]);
			
			e.Graphics.DrawLine(blackPen, yl[11], yl[16]);
			e.Graphics.DrawLine(blackPen, yl[31], yl[36]);
			e.Graphics.DrawLine(blackPen, yl[41], yl[46]);
			e.Graphics.DrawLine(blackPen, yl[51], yl[56]);
			
			Pen myPen = new Pen(Color.Black, 0.5f);
			myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			myPen.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
			
			//縦・横線
			e.Graphics.DrawLine(myPen, yl[11], yl[32]);
			e.Graphics.DrawLine(myPen, yl[11], yl[33]);
			e.Graphics.DrawLine(myPen, yl[11], yl[34]);
			e.Graphics.DrawLine(myPen, yl[11], yl[24]);
			e.Graphics.DrawLine(myPen, yl[24], yl[25]);
			
			e.Graphics.DrawLine(myPen, yl[32], yl[42]);
			e.Graphics.DrawLine(myPen, yl[33], yl[43]);
			
			xClass x= new xClass();
			yClass y = new yClass();
			
			// 縦線
			int i;
			// Each position is multiplied before it is divided, so integer rounding does not build
			// up: with a span of 930, line i sits at i*930/31 = 30i.
			for(i=0; i< 31; i++){
				e.Graphics.DrawLine(myPen, x[3]+(x[4]-x[3])*(i)/31, y[2],
				                    x[3]+(x[4]-x[3])*(i)/31, y[6]);
			}
			
			//横線
			for(i=0; i < 13; i++){
				// Thirteen row lines, so the grid always shows 13 person rows whatever 個人数 is.
				e.Graphics.DrawLine(myPen, x[1],y[4]+(y[5]-y[4])*(i)/13,	x[5],y[4]+(y[5]-y[4])*(i)/13);
			}
		}
		
		//表題の表示
		private void TitleToScreen(PaintEventArgs e, layout yl){
			// Title strings sit at fixed offsets from layout point 11: the period label on the
			// left, the title centred above, and 所属 right-aligned on the right.
			RectangleF rect年月 = new RectangleF (Point.Add(yl[11], new Size( 30,-30)), new Size(240, 20));
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center ;
			flowFormat1.LineAlignment  = StringAlignment.Far;
			Font drawFont1 = new Font("ＭＳ 明朝", 16);
			
			e.Graphics.DrawString(textBox年月Text, drawFont1, Brushes.Black, rect年月);
			
			
			RectangleF rectタイトル = new RectangleF (Point.Add(yl[11], new Size( 270,-50)), new Size(550, 45));
			StringFormat flowFormat2 = new StringFormat();
			flowFormat2.Alignment = StringAlignment.Center ;
			flowFormat2.LineAlignment  = StringAlignment.Far;
			Font drawFont2 = new Font("ＭＳ 明朝", 24);
			//DB4Oからタイトルを取得する。
			
			e.Graphics.DrawString(textBoxタイトルText, drawFont2, Brushes.Black, rectタイトル, flowFormat2);
			
			RectangleF rect所属 = new RectangleF (Point.Add(yl[11], new Size( 820,-25)), new Size(260, 20));
			
			StringFormat flowFormat3 = new StringFormat();
			flowFormat3.Alignment =  StringAlignment.Far;
			flowFormat3.LineAlignment =  StringAlignment.Far;
			Font drawFont3 = new Font("ＭＳ 明朝", 10);
			
			e.Graphics.DrawString(textBox所属Text, drawFont3, Brushes.Black, rect所属, flowFormat3);
			
		}
		//ガイドのつくり
		private void guideToScreen(PaintEventArgs e, layout yl){
			xClass x= new xClass();
			yClass y = new yClass();
			
			StringFormat flowFormat2 = new StringFormat();
			flowFormat2.Alignment = StringAlignment.Near;
			flowFormat2.LineAlignment  = StringAlignment.Far;
			Font drawFont2 = new Font("ＭＳ 明朝", 9);
			
			// The column header label sits in a 15-high strip just above layout point 14, as wide
			// as the number and name columns.
			RectangleF flowRect2 = new RectangleF(PointF.Add(yl[14],  new Size(0,-15)), new Size(x[3]-x[1], 15));
			e.Graphics.DrawString("No  　氏　名", drawFont2, Brushes.Black, flowRect2, flowFormat2);

			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center;
			flowFormat1.LineAlignment  = StringAlignment.Near;
			
			// The side label goes in a box 15 wide to the left of layout point 31, running from
			// the top band down to the first person row.
			RectangleF flowRect1 = new RectangleF(PointF.Add(yl[31], new Size(-15,0)), new Size(15, y[4]-y[1]));
			e.Graphics.DrawString("月　日　曜", drawFont2, Brushes.Black, flowRect1, flowFormat1);
		}
		//年月日適用部分
		private void calenderToScreen(PaintEventArgs e, layout yl){
			
			xClass x= new xClass();
			yClass y = new yClass();
			//表示のルーチン
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			Font drawFont1 = new Font("ＭＳ 明朝", 11);
			
			//月
			RectangleF flowRect2a = new RectangleF(yl[31], new Size((32 - _月度開始日日付)*(x[4]-x[3])/31, y[2]-y[1]));
			// Month labels: month a spans 32 - start columns and month b the other start - 1. With
			// start 1, month b's box has zero width and its label is not drawn. The separator line
			// below sits on the same boundary.
			RectangleF flowRect2b = new RectangleF( PointF.Add(yl[31], new Size((32 -_月度開始日日付)*(x[4]-x[3])/31 , 0)), new Size((_月度開始日日付 -1)*(x[4]-x[3])/31, y[2]-y[1]));
			
			e.Graphics.DrawString( a月.ToString() + "  月", drawFont1, Brushes.Black, flowRect2a, flowFormat1);
			if(_月度開始日日付 != 1){
				e.Graphics.DrawString(b月.ToString() + "  月", drawFont1, Brushes.Black, flowRect2b, flowFormat1);
			}
			Pen myPen = new Pen(Color.Black, 0.5f);
			myPen.DashStyle =System.Drawing.Drawing2D.DashStyle.Solid;
			myPen.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
			e.Graphics.DrawLine(myPen, new Point(x[3]+(32 - _月度開始日日付)*(x[4]-x[3])/31, y[1]),
			                new Point(x[3]+(32 - _月度開始日日付)*(x[4]-x[3])/31, y[2]));		
		}

		//年月日のルーチン
		private void dateToScreen(PaintEventArgs e){
			// Draws the day number, weekday and occurrence number for each column, and handles
			// holiday shading. The first loop covers month a and breaks when d passes 31; the
			// second part continues from that column with month b. With start 21, the first loop
			// draws columns 0–10 and stops at i = 11 with d = 32, and the second begins at column
			// 32 - 21 = 11.
			xClass x= new xClass();
			yClass y = new yClass();
			
			RectangleF flowRect1 = new RectangleF (), flowRect2= new RectangleF(),
						flowRect3= new RectangleF(), flowRect4= new RectangleF();
			
			// Gray at alpha 50, so shading tints the cells without hiding the text.
			System.Drawing.Color myColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Gray);
			SolidBrush myBrush = new SolidBrush(myColor);
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			Font drawFont1 = new Font("ＭＳ 明朝", 9);
			Font drawFont2 = new Font("ＭＳ 明朝", 8);
			
			//表示
			float w1 = (x[4]-x[3])/31;

			int d = 0;
			// Only month a is queried here; the month-b record is read by its own query in the
			// second part.
			IList<年月クラス> nengetuset = db1.Query<年月クラス>(nen => (nen.年==a年&&nen.月==a月));
			
			foreach(年月クラス o in nengetuset){
				if(o.年==a年 && o.月==a月)	nenGetu1 = o;
				if(o.年==b年 && o.月==b月)	nenGetu2 = o;
			}

			
			for(int i=0; i<31; i++){
				flowRect1 = new RectangleF(new PointF(x[3] + i*(x[4]-x[3])/31,y[2]), new SizeF(w1, y[3]-y[2]));
				flowRect2 = new RectangleF(new PointF(x[3] + i*(x[4]-x[3])/31,y[3]+10), new SizeF(w1, y[4]-y[3]-10));
				flowRect3 = new RectangleF(new PointF(x[3]+18+i*(x[4]-x[3])/31,y[3]+3), new SizeF(10, 10));
				flowRect4 = new RectangleF(new PointF(x[3] + i*(x[4]-x[3])/31,y[2]), new SizeF(w1, y[6]-y[2]));
				
				d = _月度開始日日付 + i;
				
				// Columns past day 31 belong to month b and are drawn by the second part.
				if(d>31)	break;
				
				// "99" marks a day the month lacks. It is shown as "-" with no occurrence number
				// and is not shaded here.
				if(nenGetu1.get日(d-1)=="99"){
					e.Graphics.DrawString("-", drawFont1, Brushes.Black, flowRect1, flowFormat1);
					e.Graphics.DrawString(nenGetu1.get曜日(d-1), drawFont1, Brushes.Black, flowRect2, flowFormat1);
					e.Graphics.DrawString(" ", drawFont2, Brushes.Black, flowRect3, flowFormat1);
				}else{
					e.Graphics.DrawString(nenGetu1.get日(d-1), drawFont1, Brushes.Black, flowRect1, flowFormat1);
					e.Graphics.DrawString(nenGetu1.get曜日(d-1), drawFont1, Brushes.Black, flowRect2, flowFormat1);
					e.Graphics.DrawString(nenGetu1.get第Ｎ曜日(d-1).ToString(), drawFont2, Brushes.Black, flowRect3, flowFormat1);
					//表示部分の日曜日の背景の網け          
					if(!OnMem休日Set){
						if(nenGetu1.get休日(d-1)==true){
							e.Graphics.FillRectangles(myBrush, new RectangleF[]{flowRect4});   
							OnMem休日[i] =true;
						}
					}else if(OnMem休日[i] == true){
						e.Graphics.FillRectangles(myBrush, new RectangleF[]{flowRect4});   
					}
				}
				// One weekday entry per drawn column, including "-" for placeholder days, keeping
				// Listdays aligned with column numbers.
				Listdays.Add(nenGetu1.get曜日(d-1));
			}

			
			if(_月度開始日日付 != 1){
				
				IList<年月クラス> nengetuset2 = db1.Query<年月クラス>(nen => (nen.年==b年&&nen.月==b月));
				
				foreach (年月クラス o in nengetuset2){
					
					// Starts at column d - start. After the first loop's break d is 32, so this is
					// column 32 - start, the first month-b column.
					for(int i=d -_月度開始日日付; i<31; i++){
						
						flowRect1 = new RectangleF(new PointF(x[3] + i*(x[4]-x[3])/31,y[2]), new SizeF(w1, y[3]-y[2]));
						flowRect2 = new RectangleF(new PointF(x[3] + i*(x[4]-x[3])/31,y[3]+10), new SizeF(w1, y[4]-y[3]-10));
						flowRect3 = new RectangleF(new PointF(x[3]+18+i*(x[4]-x[3])/31,y[3]+3), new SizeF(10, 10));
						flowRect4 = new RectangleF(new PointF(x[3] + i*(x[4]-x[3])/31,y[2]), new SizeF(w1, y[6]-y[2]));
						
						d = _月度開始日日付 + i;
						
						// d - 32 maps a column to its month-b index: column 11 with start 21 gives
						// d = 32, index 0, day 1.
						e.Graphics.DrawString(o.get日(d-32), drawFont1, Brushes.Black, flowRect1, flowFormat1);
						e.Graphics.DrawString(o.get曜日(d-32), drawFont1, Brushes.Black, flowRect2, flowFormat1);
						e.Graphics.DrawString(o.get第Ｎ曜日(d-32).ToString(), drawFont2, Brushes.Black, flowRect3, flowFormat1);
						
						if(!OnMem休日Set){
							if(o.get休日(d-32)==true){
								e.Graphics.FillRectangles(myBrush, new RectangleF[]{flowRect4});  
								OnMem休日[i] =true;
							}
						}else if(OnMem休日[i] == true){
							e.Graphics.FillRectangles(myBrush, new RectangleF[]{flowRect4});  
						}
						
						Listdays.Add(o.get曜日(d-32));
					}
				}
			}
			// From here on OnMem休日 is the source for shading, and closing writes it back to the
			// records.
			OnMem休日Set = true ; 
			休日Dirty	=true ;
		}
		//集計名の設定
		private void OnMem日別集計名ToScreen(PaintEventArgs e){
			// Splits the band between y[5] and y[6] into row2Sum equal rows and writes each
			// day-summary name on the left with a line along its top. With a 200-high band and 4
			// names, each row is 50 high. It stops at the first null name; with no names, nothing
			// is drawn.
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Near ;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			Font drawFont1 = new Font("ＭＳ 明朝", 9);
			
			StringFormat flowFormat2 = new StringFormat();
			flowFormat2.Alignment = StringAlignment.Center ;
			flowFormat2.LineAlignment  = StringAlignment.Center;
			Font drawFont2 = new Font("ＭＳ 明朝", 11);
			
			RectangleF flowRect = new RectangleF();
			
			xClass xcul= new xClass();
			yClass ycul = new yClass();
			
			Pen myPen = new Pen(Brushes.Black, 0.5f);
			
			for(int i=0; i < row2Sum; i++){
				if(OnmemYotei.日別集計複[i].日別集計名 == null)return;
				
				flowRect.Location = new PointF(xcul[1], ycul[5]+i*(ycul[6]-ycul[5])/row2Sum);
				flowRect.Size = new SizeF(xcul[3]-xcul[1],(ycul[6]-ycul[5])/row2Sum);
				
				e.Graphics.DrawString(OnmemYotei.日別集計複[i].日別集計名, drawFont1, Brushes.Black, flowRect, flowFormat1);

				e.Graphics.DrawLine(myPen, new PointF(xcul[1], ycul[5]+i*(ycul[6]-ycul[5])/row2Sum),
				                    new PointF(xcul[5], ycul[5]+i*(ycul[6]-ycul[5])/row2Sum));
			}
		}
		private void OnMem個人別集計名ToScreen(PaintEventArgs e){
			// Splits the band from x[4] to x[5] into col2Sum equal columns headed by the
			// person-summary names, with a full-height line after each column.
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center ;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			
			Font drawFont1 = new Font("ＭＳ 明朝", 9);
			
			RectangleF flowRect=new RectangleF();
			
			xClass xcul= new xClass();
			yClass ycul = new yClass();
			
			Pen myPen = new Pen(Brushes.Black, 0.5f);
			
			int w =0;
			for(int i=0; i < col2Sum; i++){
				flowRect.Location = new PointF(xcul[4]+w*(xcul[5]-xcul[4])/col2Sum, ycul[1]);
				flowRect.Size = new SizeF((xcul[5]-xcul[4])/col2Sum, ycul[4]-ycul[1]); 
				
				e.Graphics.DrawString(OnmemYotei.個人集計複[i].個人別集計名, drawFont1, Brushes.Black, flowRect, flowFormat1);
				w=w+1;
				e.Graphics.DrawLine(myPen, new PointF(xcul[4]+w*(xcul[5]-xcul[4])/col2Sum, ycul[1]),
				                    new PointF(xcul[4]+w*(xcul[5]-xcul[4])/col2Sum, ycul[6]));
			}
		}

		//data input to screen 
		private void OnMem個人ToScreen(PaintEventArgs e){
			
			// Draws each person's number and name, their filled cells, and then recomputes and
			// draws the totals. For day totals, slot 31 is cleared, the 31 columns are summed and
			// the sum is stored back in 31. For person totals, rows 0–12 are summed into slot 49.
			// Day-summary rows stop at the first empty name. Person-summary columns stop at an
			// empty name, and the method returns at a null one.
			xClass x = new xClass();
			yClass y = new yClass();
			
			//　予定表の表示
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Near ;
			flowFormat1.LineAlignment  = StringAlignment.Far;
			Font drawFont1 = new Font("ＭＳ 明朝", 14);
			RectangleF flowRect1 = new RectangleF ();
			
			StringFormat flowFormat2 = new StringFormat();
			flowFormat2.Alignment = StringAlignment.Far ;
			flowFormat2.LineAlignment  = StringAlignment.Far;
			Font drawFont2 = new Font("ＭＳ 明朝", 9);
			RectangleF flowRect2 = new RectangleF ();
			
			for(int i = 0; i < 個人数; i++) {
				if(OnmemYotei.個人複[i].氏名 == null)break;
				
				flowRect1.Location = new PointF(x[2],y[4]+i*(y[5]-y[4])/13);
				flowRect1.Size = new SizeF(x[3]-x[2], (y[5]-y[4])/13);
				
				e.Graphics.DrawString(OnmemYotei.個人複[i].氏名, drawFont1, Brushes.Black, flowRect1, flowFormat1);
				
				flowRect2.Location = new PointF(x[1],y[4]+i*(y[5]-y[4])/13);
				flowRect2.Size = new SizeF(x[2]-x[1], (y[5]-y[4])/13);
				
				e.Graphics.DrawString((i+1).ToString(), drawFont2, Brushes.Black, flowRect2, flowFormat2);
					
				// j runs from 0 to 31 inclusive; only slots holding a duty name are drawn.
				for(int j = 0; j <= 31; j++){
					
					string KinmuMei = OnmemYotei.個人複[i].get2勤務名(j);
					string Soeji = OnmemYotei.個人複[i].get2添え字(j);
					bool Lock = OnmemYotei.個人複[i].get2ロック(j);
					
					//KinmuIDに配置ID
					if(KinmuMei != "" && KinmuMei != null) {
						OnMem個人勤務ToScreen(i,j,KinmuMei,Soeji, Lock);
					}
				}
			}
			int sum, sum2;
			for(int i=0; i < 10; i++){
				sum2=0;
				
				OnmemYotei.日別集計複[i].Set2日別集計値(31, 0);
				
				if(OnmemYotei.日別集計複[i].日別集計名 =="" || OnmemYotei.日別集計複[i].日別集計名 == null) break;
				
				for(int j=0; j < 31; j++){
					OnMem日別集計値ToScreen(OnmemYotei.日別集計複[i].Get2日別集計値(j), i, j);
					sum2 +=  OnmemYotei.日別集計複[i].Get2日別集計値(j);
				}
				
				OnmemYotei.日別集計複[i].Set2日別集計値(31, sum2);
				OnMem日別集計値ToScreen(OnmemYotei.日別集計複[i].Get2日別集計値(31), i, 31);
			}

			for(int i=0; i < 10; i++){
				sum=0;

				if(OnmemYotei.個人集計複[i].個人別集計名 =="")break;
				if(OnmemYotei.個人集計複[i].個人別集計名 == null) return ;

				// Only rows 0–12 are summed, matching the 13 grid rows; the sum becomes the column
				// total in slot 49.
				for(int j=0; j < 13; j++){
					
					int hi =OnmemYotei.個人集計複[i].Get2個人別集計値(j);
					OnMem個人別集計値ToScreen(hi, j, i);
					sum += hi;
				}

				OnmemYotei.個人集計複[i].Set2個人別集計値(49, sum);
				OnMem個人別集計値ToScreen(sum, 49, i);
			}
		}
		
		//個人予定表の描写
		private void OnMem個人勤務ToScreen(int roww, int colm, string kinmuMei, string soeji, bool Lock) {
			// Draws one cell through CreateGraphics rather than the Paint event's Graphics. It
			// fills the cell white, adds a holiday tint at alpha 80, then draws the duty name in
			// the lower part and the subscript in a small upper-right box, both in bold red when
			// the cell is locked. setKinmu uses the same rectangles, so its redraw lands on the
			// same pixels.
			xClass x= new xClass();
			yClass y = new yClass();
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center ;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			
			Font drawFont1 = new Font("ＭＳ 明朝", 14);
			Font drawFont1F = new Font("ＭＳ 明朝", 14, FontStyle.Bold);
			
			RectangleF flowRect = new RectangleF();
			
			
			StringFormat flowFormat2 = new StringFormat();
			flowFormat2.Alignment = StringAlignment.Far ;
			flowFormat2.LineAlignment  = StringAlignment.Near;
			
			Font drawFont2 = new Font("ＭＳ 明朝", 10);
			Font drawFont2F = new Font("ＭＳ 明朝", 10, FontStyle.Bold);
			
			RectangleF flowRect2 = new RectangleF();
			
			// Cell origin: the column offset is colm*(x[4]-x[3])/31 and the row offset
			// roww*(y[5]-y[4])/13, inset 1 and 13 pixels.
			flowRect.Location = new PointF(x[3]+colm*(x[4]-x[3])/31 + 1,	y[4]+roww*(y[5]-y[4])/13 + 13);
			flowRect.Size = new SizeF((x[4]-x[3])/31 -2, (y[5]-y[4])/13 -15);
			
			System.Drawing.Color myColor = System.Drawing.Color.FromArgb(80, System.Drawing.Color.Gray);
			SolidBrush myBrush = new SolidBrush(myColor);
			
			System.Drawing.Graphics e = CreateGraphics();
			e.FillRectangles(Brushes.White, new RectangleF[]{flowRect});   
			
			if(OnMem休日[colm] == true)	e.FillRectangles(myBrush, new RectangleF[]{flowRect});   
			if(Lock){
				e.DrawString(kinmuMei, drawFont1F, Brushes.Red, flowRect);
			}else{
				e.DrawString(kinmuMei, drawFont1, Brushes.Black, flowRect);
			}
			
			flowRect2.Location = new PointF(x[3]+colm*(x[4]-x[3])/31 + 10,	y[4]+roww*(y[5]-y[4])/13 + 3);
			flowRect2.Size = new SizeF((x[4]-x[3])/31 -10, (y[5]-y[4])/13 -25);
			
			e.FillRectangles(Brushes.White, new RectangleF[]{flowRect2});   
			if(OnMem休日[colm] == true)	e.FillRectangles(myBrush, new RectangleF[]{flowRect2});   
			
			if(Lock){
				e.DrawString(soeji, drawFont2F, Brushes.Red, flowRect2);
			}else{
				e.DrawString(soeji, drawFont2, Brushes.Black, flowRect2);
			}
			e.Dispose();
		}

		//日別集計値表示
		private void OnMem日別集計値ToScreen(int sum, int roww, int colm) {
			// Draws one day-summary value. Columns below 31 sit under their day column and take
			// its holiday tint. Columns 31 and above map to the summary columns right of the grid
			// at w = colm - 31, so slot 31 lands in the first of them. Math.Max(col2Sum, 1) avoids
			// dividing by zero when there are no person summaries. The {0:#} format prints zero as
			// an empty string, so zero cells stay blank.
			xClass x= new xClass();
			yClass y = new yClass();
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center ;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			Font drawFont1 = new Font("ＭＳ 明朝", 11);

			System.Drawing.Color myColor = System.Drawing.Color.FromArgb(80, System.Drawing.Color.Gray);
			SolidBrush myBrush = new SolidBrush(myColor);

			RectangleF flowRect = new RectangleF();
				
			if(colm<31){
				flowRect.Location =  new PointF(x[3]+colm*(x[4]-x[3])/31 + 2, y[5] + roww*(y[6]-y[5])/row2Sum +3);
				flowRect.Size = new SizeF((x[4]-x[3])/31 - 3, (y[6]-y[5])/row2Sum -4);
			}else{
				int w = colm - 31;
				flowRect.Location =  new PointF(x[4]+w*(x[5]-x[4])/Math.Max(col2Sum, 1) + 2, y[5] + roww*(y[6]-y[5])/row2Sum +3);
				flowRect.Size = new SizeF((x[5]-x[4])/Math.Max(col2Sum, 1) - 3, (y[6]-y[5])/row2Sum -4);
			}
			
			// The white fill erases the old value first, because setKinmu also calls this to
			// update single cells after an edit.
			System.Drawing.Graphics e = CreateGraphics();
			e.FillRectangle(Brushes.White, flowRect);

			if(colm<31){
				if(OnMem休日[colm] == true)	e.FillRectangles(myBrush, new RectangleF[]{flowRect});
				e.DrawString(string.Format("{0:#}", sum), drawFont1, Brushes.Black, flowRect, flowFormat1);
			}else{
				e.DrawString(string.Format("{0:#}", sum), drawFont1, Brushes.Black, flowRect, flowFormat1);
			}
			e.Dispose();
			myBrush.Dispose();
			drawFont1.Dispose();
		}

		//個人集計値の表示
		private void OnMem個人別集計値ToScreen(int sum, int roww, int colm) {
			// Draws one person-summary value. Rows below 49 go in the person's grid row under
			// summary column colm. Row 49 is the column total, drawn shaded in the first row of
			// the band under the grid (roww is forced to 0).
			xClass x= new xClass();
			yClass y = new yClass();
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center ;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			
			Font drawFont1 = new Font("ＭＳ 明朝", 11);
			RectangleF flowRect = new RectangleF();
			if(roww < 49){
				flowRect.Location = new PointF(x[4]+colm*(x[5]-x[4])/col2Sum + 2, y[4] + roww*(y[5]-y[4])/13 + 3);
				flowRect.Size = new SizeF((x[5]-x[4])/col2Sum - 3, (y[5]-y[4])/13 -3);
				
				System.Drawing.Graphics e = CreateGraphics();
				e.FillRectangle(Brushes.White,flowRect);
				e.DrawString(string.Format("{0:#}", sum), drawFont1, Brushes.Black, flowRect, flowFormat1);
				e.Dispose();
			}else{
				roww=0;
				flowRect.Location = new PointF(x[4]+colm*(x[5]-x[4])/col2Sum + 2, y[5] + roww*(y[6]-y[5])/Math.Max(row2Sum, 1) +3);
				flowRect.Size = new SizeF((x[5]-x[4])/col2Sum- 3, (y[6]-y[5])/Math.Max(row2Sum, 1) -3);
				
				System.Drawing.Graphics e = CreateGraphics();
				e.FillRectangle(Brushes.White,flowRect);
				
				System.Drawing.Color myColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Gray);
				SolidBrush myBrush = new SolidBrush(myColor);
				e.FillRectangles(myBrush, new RectangleF[]{flowRect});   
				e.DrawString(string.Format("{0:#}", sum), drawFont1, Brushes.Black, flowRect, flowFormat1);
				e.Dispose();
				myBrush.Dispose();
			}
			drawFont1.Dispose();
		}
		//無茶なキャレット
		private void Form予定表作成_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
			// Does nothing while no container is open. A click in the cell area moves the cursor;
			// a click in the day-number band toggles that column's holiday flag.
			if(db1 == null)	return;
			xClass x= new xClass();
			yClass y = new yClass();
			
			//勤務の入力
			if(e.X > x[3] && e.X < x[4] && e.Y > y[4] && e.Y < y[5]){  
				// Maps the pixel to a column: with a span of 930, a click 95 pixels right of x[3]
				// gives 31*95/930 = 3. The row uses the same rule over 13 rows, and the line below
				// skips "-" columns to the right, up to column 30.
				col = 31*(e.X - x[3])/(x[4]-x[3]);
				row = 13*(e.Y - y[4])/(y[5]-y[4]);
				
				while(Listdays[col] == "-" && col+1 < 31)	col++;

				// A click below the last person is moved to the last row after a warning.
				if(row+1 > 個人数){
					MessageBox.Show("登録人数を超えて設定できません", "警告", MessageBoxButtons.OK);
					row = 個人数-1;
				}
				
				// Caret position is 5 pixels into the cell and 5 above its bottom edge; MoveCurLR1
				// and setKinmu use the same formula.
				int d = col*(x[4]-x[3])/31 +x[3] +5;
				int f = (row+1)*(y[5]-y[4])/13 + y[4] -5;
				hWnd = API.GetActiveWindow();
				API.CreateCaret(hWnd, (IntPtr)1, 15, 2);
				API.SetCaretPos(d,f);
				API.ShowCaret(hWnd);
			}else if(e.X > x[3] && e.X < x[4] && e.Y > y[2] && e.Y < y[3]){
				//休日を網掛け
				col = 31*(e.X - x[3])/(x[4]-x[3]);
				
				// The flag is flipped first, because 網掛け reads the array to decide which tint to
				// paint.
				if(OnMem休日[col] == true){
					OnMem休日[col] = false;
					網掛け(col, false);
				}else{
					OnMem休日[col] = true;
					網掛け(col, true);
				}
			}
			
		}
		//網かけの設定
		private void 網掛け(int colw, bool set){
			// Repaints one column's tint directly to the window: gray at alpha 80 when the column
			// is a holiday, half-transparent white otherwise. These fills blend over what is
			// already drawn, and the next full Paint redraws the column from OnMem休日.
			xClass x= new xClass();
			yClass y = new yClass();
			
			System.Drawing.Graphics e = CreateGraphics();
			RectangleF flowRect = new RectangleF();
			
			flowRect.Location = new PointF(x[3] + colw*(x[4]-x[3])/31 + 2, (y[2]+1));
			flowRect.Size = new SizeF((x[4]-x[3])/31 - 2, y[6] - y[2] -2);

			System.Drawing.Color myColor = System.Drawing.Color.FromArgb(80, System.Drawing.Color.Gray);
			System.Drawing.Color myColor2 = System.Drawing.Color.FromArgb(128, System.Drawing.Color.White);

			SolidBrush myBrush = new SolidBrush(myColor);
			SolidBrush myBrush2 = new SolidBrush(myColor2);
			
			
			if(OnMem休日[colw] == true){
				e.FillRectangles(myBrush, new RectangleF[]{flowRect});
			}else{
				e.FillRectangles(myBrush2, new RectangleF[]{flowRect});
			}
		}
		//キーの設定と移動の設定
		private void Form予定表作成_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e){
			// Marked handled before the container check, so keys are consumed even with no
			// database open.
			e.Handled = true;
			if(db1 == null)	return;
			// Arrow keys move the cursor. F1–F12 pick a duty by key number, with Shift choosing a
			// second set, which gives 24 assignable combinations. Ctrl is read inside setKinmu to
			// toggle a lock.
			switch (e.KeyCode){
				case Keys.Right:
					MoveCurLR1(1,0);
					break;
				case Keys.Left:
					MoveCurLR1(-1,0);
					break;
				case Keys.Down:
					MoveCurLR1(0,1);
					break;
				case Keys.Up:
					MoveCurLR1(0,-1);
					break;
//勤務の入力
				case Keys.F1:
					if(e.Shift)		setKinmu(e,1,true);
					else			setKinmu(e,1,false);
					break;
				case Keys.F2:
					if(e.Shift)		setKinmu(e,2,true);
					else			setKinmu(e,2,false);
					break;
				case Keys.F3:
					if(e.Shift)		setKinmu(e,3,true);
					else			setKinmu(e,3,false);
					break;
				case Keys.F4:
					if(e.Shift)		setKinmu(e,4,true);
					else			setKinmu(e,4,false);
					break;
				case Keys.F5:
					if(e.Shift)		setKinmu(e,5,true);
					else			setKinmu(e,5,false);
					break;
				case Keys.F6:
					if(e.Shift)		setKinmu(e,6,true);
					else			setKinmu(e,6,false);
					break;
				case Keys.F7:
					if(e.Shift)		setKinmu(e,7,true);
					else			setKinmu(e,7,false);
					break;
				case Keys.F8:
					if(e.Shift)		setKinmu(e,8,true);
					else			setKinmu(e,8,false);
					break;
				case Keys.F9:
					if(e.Shift)		setKinmu(e,9,true);
					else			setKinmu(e,9,false);
					break;
				case Keys.F10:
					if(e.Shift)		setKinmu(e,10,true);
					else			setKinmu(e,10,false);
					break;
				case Keys.F11:
					if(e.Shift)		setKinmu(e,11,true);
					else			setKinmu(e,11,false);
					break;
				case Keys.F12:
					if(e.Shift)		setKinmu(e,12,true);
					else			setKinmu(e,12,false);
					break;
			}
		}
		//SetCaretとほどき方は必要らしい。
		private void MoveCurLR1(int dx, int dy){
			
			//位置の原因位置の記憶
			xClass x= new xClass();
			// Arrow-key move. It erases the caret strip at the current cell and lets MoveCurLR
			// change col and row. It then normalises: col 31 or more wraps to column 0 of the next
			// row, row is held at the last person, and a negative col stops at 0. Pressing Right
			// at column 30 of row 2 therefore moves to column 0 of row 3.
			yClass y = new yClass();
			
			int d = col*(x[4]-x[3])/31 +x[3] +5;
			int f = (row+1)*(y[5]-y[4])/13 + y[4] -5;
			// The caret is hidden and destroyed through the API calls before the cursor moves, and
			// created again at the new cell afterwards; hWnd is fetched again each time.
			hWnd = API.GetActiveWindow();
			API.SetCaretPos(d,f);
			API.HideCaret(hWnd);
			API.DestroyCaret();
			RectangleF flowRect = new RectangleF();
			
			flowRect.Location = new PointF(d,f);
			flowRect.Size = new SizeF((x[4]-x[3])/31 - 10, (y[5]-y[4])/13 -33);

			System.Drawing.Graphics e = CreateGraphics();
			e.FillRectangle(Brushes.White, flowRect);
			
			MoveCurLR(dx,dy);
			if(col>=31) {
				col = 0;
				row++;
			}
			if(row+1 > 個人数){
				row =個人数-1;
			}
			if(col<0)	col=0;
			
			d = col*(x[4]-x[3])/31 +x[3] +5;
			f = (row+1)*(y[5]-y[4])/13 + y[4] -5;
			hWnd = API.GetActiveWindow();
			API.CreateCaret(hWnd, (IntPtr)1, 14, 1);
			API.SetCaretPos(d,f);
			API.ShowCaret(hWnd);
		}
		//SetCaretの座標の出し方！
		private void MoveCurLR(int dx, int dy){
			
			//位置の記憶
			xClass x= new xClass();
			// Changes col by dx and skips any run of "-" columns. From column 27 with columns
			// 28–30 marked "-", Right walks through them and ends at 31, which the caller wraps.
			// Left does the same toward 0 and may end at -1. dy moves only while the new row stays
			// between 0 and 個人数 - 1. It also erases the caret strip at the starting cell.
			yClass y = new yClass();
			
			int d = col*(x[4]-x[3])/31 +x[3] +5;
			int f = (row+1)*(y[5]-y[4])/13 + y[4] -5;
			hWnd = API.GetActiveWindow();
			API.SetCaretPos(d,f);
			API.HideCaret(hWnd);
			API.DestroyCaret();
			
			RectangleF flowRect = new RectangleF();
			
			flowRect.Location = new PointF(d,f);
			flowRect.Size = new SizeF((x[4]-x[3])/31 - 8, (y[5]-y[4])/13 -33);

			System.Drawing.Graphics e = CreateGraphics();
			e.FillRectangle(Brushes.White, flowRect);
			
			//───────────────────────────────────
			//dxは横移動
			//dyは縦移動
			//───────────────────────────────────
			if(dx > 0){
				// Listdays is indexed by column, so a date-header pass must already have added an
				// entry for each column the cursor can reach.
				if((col+dx) < 31 && Listdays[col+dx] =="-"){//日付が「−」のとき
					while((col+dx) < 31 && Listdays[col+dx] == "-") {
						col += dx;
					}
					col +=dx;
				}else{
					col +=dx;
				}
			}else if(dx < 0){//横方向　左の動き
				if((col+dx) >= 0 && Listdays[col+dx] =="-"){
					while((col+dx) >= 0 && Listdays[col+dx] == "-") {
						col +=dx;
					}
					col +=dx;
				}else{
					col +=dx;
				}
			}
			if(dy != 0 && (row+dy) >= 0 && (row+dy) < 個人数){//縦方向の動き
				row +=dy;
			}
		}
		// 勤務をセットして勤務の表示をする
		private void setKinmu(KeyEventArgs e , int fn , bool shift ) {
			
			// Marks the table as edited, which also stops Paint from reloading the database over
			// this change.
			Dirty = true;
			
			xClass x= new xClass();
			yClass y = new yClass();
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center ;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			
			Font drawFont1 = new Font("ＭＳ 明朝", 14);
			Font drawFont1F = new Font("ＭＳ 明朝", 14, FontStyle.Bold);

			RectangleF flowRect = new RectangleF();
			
			// These are the same cell and subscript rectangles as in OnMem個人勤務ToScreen, so the new
			// text replaces the old exactly.
			flowRect.Location = new PointF(x[3]+col*(x[4]-x[3])/31 + 1,	y[4]+row*(y[5]-y[4])/13 + 13);
			flowRect.Size = new SizeF((x[4]-x[3])/31 -2, (y[5]-y[4])/13 -15);

			
			StringFormat flowFormat2 = new StringFormat();
			flowFormat2.Alignment = StringAlignment.Far ;
			flowFormat2.LineAlignment  = StringAlignment.Near;
			
			Font drawFont2 = new Font("ＭＳ 明朝", 10);
			Font drawFont2F = new Font("ＭＳ 明朝", 10, FontStyle.Bold);
			RectangleF flowRect2 = new RectangleF();
			

			flowRect2.Location = new PointF(x[3]+col*(x[4]-x[3])/31 + 10,	y[4]+row*(y[5]-y[4])/13 + 3);
			flowRect2.Size = new SizeF((x[4]-x[3])/31 -10, (y[5]-y[4])/13 -25);
			
			int d, f;
			System.Drawing.Color myColor = System.Drawing.Color.FromArgb(80, System.Drawing.Color.Gray);
			SolidBrush myBrush = new SolidBrush(myColor);
			string draw_next = null;
			System.Drawing.Graphics e2 = CreateGraphics();
			bool here_MEI =false;
			
			//登録からKinmus[i].fnキーのものを検索する。
			ListCompKm myComparator = new ListCompKm();
			// Holds all duty definitions. The first one whose Fn number and Shift state match the
			// key is applied, and the same list serves the next-day chain below.
			IList<勤務クラス> Kinmus = db1.Query(myComparator);
			
			foreach (勤務クラス o1 in Kinmus){					

				if(o1.Fnキー == fn && o1.Shiftキー == shift){
					
					// Lock handling: with Ctrl held, the lock flips and the duty is still written.
					// Without Ctrl, a locked cell shows a message and is left as it is.
					bool Lock =OnmemYotei.個人複[row].get2ロック(col);
					
					//Lockされているかどうかの判定
					if(e.Control){
						if(Lock){
							OnmemYotei.個人複[row].set2ロック(col, false);
							Lock =false;
						}else{
							OnmemYotei.個人複[row].set2ロック(col, true);
							Lock = true;
						}
					}else if(Lock){
						MessageBox.Show("ロックされています。解除する場合は[Ctrlキー]＋[変更する勤務のFnキー]を押下してください");
						return;
					}
					
					// Records that a definition matched, so the clearing branch at the end is
					// skipped.
					here_MEI =true;
					//表示
					
					e2.FillRectangle(Brushes.White, flowRect);
					e2.FillRectangle(Brushes.White, flowRect2);
					
					if(OnMem休日[col] == true) 	e2.FillRectangles(myBrush, new RectangleF[]{flowRect, flowRect2});   
					
					//デフォルト色の表示と改まり色の表示
					if(Lock){
						e2.DrawString(o1.勤務名, drawFont1F, Brushes.Red, flowRect);
						e2.DrawString(o1.添え字, drawFont2F, Brushes.Red, flowRect2);
					}else{
						e2.DrawString(o1.勤務名, drawFont1, Brushes.Black, flowRect);
						e2.DrawString(o1.添え字, drawFont2, Brushes.Black, flowRect2);
					}
					
					// Stores the new ID and returns the old one. It writes at col and row, so it
					// must run before the cursor moves.
					string oldKinmu = set勤務ToOnMem(o1.勤務ID);
					
					//OnMem個人予定表クラスへの勤務値を設定する。
					OnmemYotei.個人複[row].set2勤務名(col, o1.勤務名);
					OnmemYotei.個人複[row].set2添え字(col, o1.添え字);
					OnmemYotei.個人複[row].set2ロック(col, Lock);
					
					// The new duty's share is added and the previous one removed, which keeps the
					// totals consistent. Entering the same duty again adds 1 to S and subtracts 1,
					// leaving S unchanged.
					日別個人別集計ToOnMem(o1.勤務ID, row, col, true);
					
					if(oldKinmu != null && oldKinmu != ""){
						日別個人別集計ToOnMem(oldKinmu, row, col, false);
					}
					
					
					// Only the totals this cell can affect are redrawn: its column and slot 31 for
					// day summaries, and its row and slot 49 for person summaries.
					for(int i=0; i < 10; i++){
						if(OnmemYotei.日別集計複[i].日別集計名 =="" || OnmemYotei.日別集計複[i].日別集計名 == null) break;
						int sum = OnmemYotei.日別集計複[i].Get2日別集計値(col);
						OnMem日別集計値ToScreen(sum, i, col);
						int sum2 = OnmemYotei.日別集計複[i].Get2日別集計値(31);
						OnMem日別集計値ToScreen(sum2, i, 31);
					}

					for(int i=0; i < 10; i++){
						if(OnmemYotei.個人集計複[i].個人別集計名 =="" || OnmemYotei.個人集計複[i].個人別集計名 == null) break;
						int sum = OnmemYotei.個人集計複[i].Get2個人別集計値(row);
						OnMem個人別集計値ToScreen(sum, row, i);
						int sum2 = OnmemYotei.個人集計複[i].Get2個人別集計値(49);
						OnMem個人別集計値ToScreen(sum2, 49, i);
					}
					
					//位置の記憶
					hWnd = API.GetActiveWindow();
					API.HideCaret(hWnd);
					API.DestroyCaret();

					// Moves one column right, skipping "-" columns.
					MoveCurLR(1,0);
					
					// A follow-on duty is queued only while the cursor is still inside the row.
					if(o1.翌日勤務ID != null && col < 31){					
						draw_next = o1.翌日勤務ID ;
					}
					// Past the last column the cursor wraps to the next person, and stays on the
					// last person at the end of the table.
					if(col>30) {
						col = 0;
						if(row+1 < 個人数)	row++;
					}
					
					
					d =col*(x[4]-x[3])/31 +x[3]+5 ;
					f = (row+1)*(y[5]-y[4])/13 + y[4] -5;
					hWnd = API.GetActiveWindow();						
					API.CreateCaret(hWnd, (IntPtr)1, 14, 1);
					API.SetCaretPos(d,f);
					API.ShowCaret(hWnd);
					
					break;
				}
			}
			// Next-day chain: writes each queued follow-on duty in the next cell and queues that
			// duty's own follow-on. It stops when a duty has none, when the row ends, or at a
			// locked cell, which shows a message. With duty A → B → C entered at column 5 and no
			// "-" columns between, columns 5–7 get A, B and C and the cursor ends at 8.
			while(draw_next !=null && col < 31){
				
				bool Lock =OnmemYotei.個人複[row].get2ロック(col);
				//ロックしていた場合
				
				if(Lock){
					MessageBox.Show("ロックされています。原因となった勤務を変更してください。");
					return;
				}
				
				flowRect.Location = new PointF(x[3]+col*(x[4]-x[3])/31 + 1,	y[4]+13+row*(y[5]-y[4])/13);
				flowRect.Size = new SizeF((x[4]-x[3])/31 -2, (y[5]-y[4])/13 -15);
				
				flowRect2.Location = new PointF(x[3]+col*(x[4]-x[3])/31 + 10,	y[4]+row*(y[5]-y[4])/13 + 3);
				flowRect2.Size = new SizeF((x[4]-x[3])/31 -10, (y[5]-y[4])/13 -25);
				
				// The ID is copied and the queue cleared before the search, so an ID with no
				// matching definition ends the chain.
				string nextId = draw_next;
				draw_next = null;
				
				foreach (勤務クラス o1 in Kinmus){
					if(o1.勤務ID == nextId){
						
						e2.FillRectangle(Brushes.White, flowRect);
						e2.FillRectangle(Brushes.White, flowRect2);
						if(OnMem休日[col] == true) 	e2.FillRectangles(myBrush, new RectangleF[]{flowRect, flowRect2});   

						// Chained duties are always drawn in the unlocked style, since a locked
						// cell ends the chain before it is written.
						e2.DrawString(o1.勤務名, drawFont1, Brushes.Black, flowRect);
						e2.DrawString(o1.添え字, drawFont2, Brushes.Black, flowRect2);
						
						string oldKinmu = set勤務ToOnMem(o1.勤務ID);
			
						OnmemYotei.個人複[row].set2勤務名(col, o1.勤務名);
						OnmemYotei.個人複[row].set2添え字(col, o1.添え字);
						
						日別個人別集計ToOnMem(o1.勤務ID, row, col, true);
						if(oldKinmu != null && oldKinmu != ""){
							日別個人別集計ToOnMem(oldKinmu, row, col, false);
						}
						
						for(int i=0; i < 10; i++){
							if(OnmemYotei.日別集計複[i].日別集計名 =="" || OnmemYotei.日別集計複[i].日別集計名 == null) break;
							int sum = OnmemYotei.日別集計複[i].Get2日別集計値(col);
							OnMem日別集計値ToScreen(sum, i, col);
							int sum2 = OnmemYotei.日別集計複[i].Get2日別集計値(31);
							OnMem日別集計値ToScreen(sum2, i, 31);
						}
						for(int i=0; i < 10; i++){
							if(OnmemYotei.個人集計複[i].個人別集計名 =="" || OnmemYotei.個人集計複[i].個人別集計名 == null) break;
							int sum = OnmemYotei.個人集計複[i].Get2個人別集計値(row);
							OnMem個人別集計値ToScreen(sum, row, i);
							int sum2 = OnmemYotei.個人集計複[i].Get2個人別集計値(49);
							OnMem個人別集計値ToScreen(sum2, 49, i);

						}
						
						//位置の記憶
						hWnd = API.GetActiveWindow();
						API.HideCaret(hWnd);
						API.DestroyCaret();

						MoveCurLR(1,0);	

						if(o1.翌日勤務ID == null || col >30){
							draw_next =null ;
						}else{
							draw_next = o1.翌日勤務ID ;
						}
						break;
					}
				}
				
				if(col>30) {
					col = 0;
					if(row+1 < 個人数)	row++;
				}
				
				d =col*(x[4]-x[3])/31 +x[3]+5 ;
				f = (row+1)*(y[5]-y[4])/13 + y[4] -5;
				hWnd = API.GetActiveWindow();						
				API.CreateCaret(hWnd, (IntPtr)1, 14, 2);
				API.SetCaretPos(d,f);
				API.ShowCaret(hWnd);
			}
			
			// No definition for this key: the cell's ID, name and subscript are set to empty, the
			// old duty's share is removed from the totals, and the cursor advances. A locked cell
			// blocks this as well.
			if(!here_MEI){ 				//該当なし
				bool Lock =OnmemYotei.個人複[row].get2ロック(col);
				if(Lock){
					MessageBox.Show("ロックされています。原因となった勤務を変更してください。");
					return;
				}
				
				e2.FillRectangle(Brushes.White, flowRect);
				e2.FillRectangle(Brushes.White, flowRect2);
				
				if(OnMem休日[col] == true) 	e2.FillRectangles(myBrush, new RectangleF[]{flowRect, flowRect2});   

				//空欄として(OnMem値のみ変更)
				string oldKinmu = set勤務ToOnMem("");
				// Only in-memory values change here; the daily records are updated by 保存.
				OnmemYotei.個人複[row].set2勤務名(col, "");
				OnmemYotei.個人複[row].set2添え字(col, "");
				
				if(oldKinmu != null && oldKinmu != ""){
					日別個人別集計ToOnMem(oldKinmu,row,col,false);
				}
				
				for(int i=0; i < 10; i++){
					if(OnmemYotei.日別集計複[i].日別集計名 =="" || OnmemYotei.日別集計複[i].日別集計名 == null) break;
					int sum = OnmemYotei.日別集計複[i].Get2日別集計値(col);
					OnMem日別集計値ToScreen(sum, i, col);
					int sum2 = OnmemYotei.日別集計複[i].Get2日別集計値(31);
					OnMem日別集計値ToScreen(sum2, i, 31);
				}

				for(int i=0; i < 10; i++){
					if(OnmemYotei.個人集計複[i].個人別集計名 =="" || OnmemYotei.個人集計複[i].個人別集計名 == null) break;
					int sum = OnmemYotei.個人集計複[i].Get2個人別集計値(row);
					OnMem個人別集計値ToScreen(sum, row, i);
					int sum2 = OnmemYotei.個人集計複[i].Get2個人別集計値(49);
					OnMem個人別集計値ToScreen(sum2, 49, i);
				}
				
				hWnd = API.GetActiveWindow();
				API.HideCaret(hWnd);
				API.DestroyCaret();
				
				MoveCurLR(1,0);
				if(col>30) {
					col = 0;
					if(row+1 < 個人数)	row++;
				}
				d =col*(x[4]-x[3])/31 +x[3]+5 ;
				f = (row+1)*(y[5]-y[4])/13 + y[4] -5;
				
				hWnd = API.GetActiveWindow();						
				API.CreateCaret(hWnd, (IntPtr)1, 14, 2);
				API.SetCaretPos(d,f);
				API.ShowCaret(hWnd);
			}
		}
		/// <summary>
		/// Swaps the duty ID at the cursor cell and returns the previous one, which callers use to
		/// subtract the old duty's share.
		/// </summary>
		private string set勤務ToOnMem(string kinmuID){
			string oldKinmu = OnmemYotei.個人複[row].get2勤務ID(col);
			OnmemYotei.個人複[row].set2勤務ID(col, kinmuID);
			return oldKinmu ;
		}
		
		//---------------------------------------------------------
		//               　　　　　　　保存
		//---------------------------------------------------------
		private void 保存ToolStripMenuItem_Click(object sender, System.EventArgs e){
			// Writes every person's cells back to their month-a and month-b daily records,
			// creating records that do not exist, after raising db4o's global update depth to 8.
			// Columns 0 to 31 - start map to month-a indices start-1 to 30, and columns 32 - start
			// to 30 map to month-b indices 0 to start-2. With start 21, columns 0–10 go to month-a
			// indices 20–30 and columns 11–30 to month-b indices 0–19.
			if(db1 == null)	return;
			//個人ごとの保存
			
			日別勤務クラス key1 = new 日別勤務クラス();
			日別勤務クラス key2 = new 日別勤務クラス();
			
			//保存するときの前提条件
			Db4oFactory.Configure().UpdateDepth(8);
			
			ListCompHK myComparator;
			IList<日別勤務クラス> result;
			
			bool exist1Qo;
			bool exist2Qo;
			
			int roww =0;
			
			//pre行の取得からResultの表示検索値の呼び出し処理
			while(roww < 個人数){
				myComparator = new ListCompHK();

				// Queries by name, year and month; every matching record is overwritten with the
				// same cells and lock flags.
				Predicate<日別勤務クラス> pre = hibetu =>(hibetu.氏名 == OnmemYotei.個人複[roww].氏名 && hibetu.年==a年 && hibetu.月==a月);
				
				result = db1.Query(pre, myComparator);
				
				exist1Qo = false;
				exist2Qo = false;
				
				foreach (日別勤務クラス o in result){
					exist1Qo = true;
					//1月度目の入力
					for(int i=0; _月度開始日日付-1+i< 31; i++){
					
						o[_月度開始日日付-1+i] = OnmemYotei.個人複[roww].get2勤務ID(i);
						
						bool Lock = OnmemYotei.個人複[roww].get2ロック(i);
						o.setロック(_月度開始日日付-1+i, Lock);
					}
					//DataBaseへのデータの保存
					db1.Set(o);
					db1.Commit();
				}
				Predicate<日別勤務クラス> pre2 = hibetu =>(hibetu.氏名 == OnmemYotei.個人複[roww].氏名 && hibetu.年==b年 && hibetu.月==b月);
				//2月度目の入力
				//指定した条件のResultベクトルを作る　AND検索
				result = db1.Query(pre2, myComparator);
				
				foreach (日別勤務クラス o in result){
					exist2Qo =true;
					
					int hi =0;
					for(int i=31 - (_月度開始日日付 -1) ; i< 31; i++){
						o[hi] = OnmemYotei.個人複[roww].get2勤務ID(i);
						bool Lock = OnmemYotei.個人複[roww].get2ロック(i);
						o.setロック(hi, Lock);
						hi++;
					}
					//DataBaseへのデータの保存
					db1.Set(o);
					db1.Commit();
				}
				
				//勤務情報がなかったとき
				if(exist1Qo == false){
					// No month-a record exists for this person, so a new one is built with the
					// same column mapping.
					key1 = new 日別勤務クラス();
					key1.氏名	=	OnmemYotei.個人複[roww].氏名;
					key1.年		=	a年;
					key1.月		=	a月;
					
					for(int i=0; _月度開始日日付-1+i< 31; i++){
						key1[_月度開始日日付-1+i] = OnmemYotei.個人複[roww].get2勤務ID(i);
						bool Lock = OnmemYotei.個人複[roww].get2ロック(i);
						key1.setロック(_月度開始日日付-1+i, Lock);
					}
					db1.Set(key1);
					db1.Commit();
					
				}
				// Also runs when the start day is 1; the copy loop then runs zero times and only
				// the name, year and month are set.
				if(exist2Qo == false){
					key2 = new 日別勤務クラス();
					key2.氏名	=	OnmemYotei.個人複[roww].氏名;
					key2.年		=	b年;
					key2.月		=	b月;
					
					int hi =0;
					for(int i=31 - (_月度開始日日付 -1) ; i< 31; i++){
						key2[hi] = OnmemYotei.個人複[roww].get2勤務ID(i);
						bool Lock = OnmemYotei.個人複[roww].get2ロック(i);
						key2.setロック(hi, Lock);
						hi++;
					}
					db1.Set(key2);
					db1.Commit();
				}
				roww++;
			}
			// Dirty is cleared only after every record has been written, so the next Paint reloads
			// the saved data from the database.
			MessageBox.Show("保存が正常に終わりました。", "通知", MessageBoxButtons.OK,MessageBoxIcon.Information);
			Dirty = false;
			db1.Commit();
		}
		
		//---------------------------------------------------------
		//               　　　　　　　終了
		//---------------------------------------------------------
		
		private void 終了ToolStripMenuItem_Click(object sender, System.EventArgs e){
			// Holiday flags are written first, and both flags are cleared before Close.
			// FormClosing runs the same checks, so it neither repeats them nor asks a second time.
			if(休日Dirty){
				OnMem休日ToDb();
				休日Dirty = false;
			}
			
			if(Dirty){
				DialogResult result =MessageBox.Show("表が変更されていますがデータベースに反映させますか？\nはい(Y):反映させる\nいいえ(N):反映させない", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if(result == DialogResult.Yes){
					保存ToolStripMenuItem_Click(sender, e);
				}
				Dirty = false;
			}
			Close();	
		}
		
		/// <summary>
		/// Copies the column holiday flags into the calendar records. Column i is day start+i of
		/// month a while that day is at most 31. Columns from 32 - start onward map to month-b
		/// index i - (32 - start), so with start 21, column 11 goes to month-b index 0.
		/// </summary>
		private void OnMem休日ToDb(){
			
			if(db1 == null)	return;
			int d = 0;
			
			IList<年月クラス> nengetuset1 = db1.Query<年月クラス>(nen => (nen.年==a年&&nen.月==a月));
			
			foreach (年月クラス o in nengetuset1){
				for(int i =0; i <31 && _月度開始日日付 + i<= 31;i++){
					d = _月度開始日日付 + i;
					o.set休日(d-1, OnMem休日[i]);
				}
				db1.Set(o);
			}
			
			if(_月度開始日日付 != 1){
	
				IList<年月クラス> nengetuset2 = db1.Query<年月クラス>(nen => (nen.年==b年&&nen.月==b月));
				
				foreach (年月クラス o in nengetuset2){
					for(int i = 32 - _月度開始日日付 ; i <31;i++){
						d = _月度開始日日付 + i;
						o.set休日(d-32, OnMem休日[i]);
					}
					db1.Set(o);
				}
			}
		}

		// 印刷機能
		private void 印刷ToolStripMenuItem1_Click(object sender, System.EventArgs e){
			
			// Print raises PrintPage, which draws the whole sheet on a single page.
			pageSetupDialog1.PageSettings.Landscape =true;
			
			this.printDocument1.Print();
		}

		//印刷プレビュー
		private void 印刷プレビューToolStripMenuItem_Click_1(object sender, System.EventArgs e)
		{
			// The preview window is sized from the layout extents x[5] and y[6], and the
			// document's previous PrintController is put back once the dialog closes.
			xClass x= new xClass();
			yClass y = new yClass();
			
			this.printPreviewDialog1.Document = this.printDocument1;
			this.printPreviewDialog1.Width = x[5];
			this.printPreviewDialog1.Height = y[6];
			pageSetupDialog1.PageSettings.Landscape =true;
			
			PrintController printController = this.printDocument1.PrintController;
			this.printDocument1.PrintController = new StandardPrintController();
			this.printPreviewDialog1.ShowDialog();
			this.printDocument1.PrintController = printController;
		}
		
		//印刷プリント
		private void 印刷設定ToolStripMenuItem_Click_1(object sender, System.EventArgs e)
		{
			// The dialog is given the document's PrinterSettings object, so choices made there
			// apply to the document; the OK branch adds nothing more.
			this.printDialog1.PrinterSettings = this.printDocument1.PrinterSettings;
			
			// Show the dialog box and check its return value for OK or Cancel.
			if(this.printDialog1.ShowDialog() == DialogResult.OK)
			{
			}
		}
		private void ページ設定ToolStripMenuItem_Click(object sender, System.EventArgs e){
			// Likewise with the document's DefaultPageSettings, which is set to landscape before
			// the dialog opens.
			this.pageSetupDialog1.PageSettings = this.printDocument1.DefaultPageSettings;
			pageSetupDialog1.PageSettings.Landscape =true;	
			// Show the dialog box and check its return value for OK or Cancel.
			if(this.pageSetupDialog1.ShowDialog() == DialogResult.OK)
			{
			}
			
		}
		//-----------------------------------------------------------
		//              printDocument 関係の部分
		//-----------------------------------------------------------
		
		//印刷のすべてをこのルーチンで行なう
		private void printDocument1_PrintPage(object sender,
		                                      System.Drawing.Printing.PrintPageEventArgs e){

			// Prints the same sheet as Paint, on the page Graphics. For a real printer, the unit
			// is set to points and scaled by 0.72, so one drawing unit becomes 0.72 pt, or 1/100
			// inch, and the layout keeps the size it has in preview. HasMorePages is never set, so
			// one page is printed.
			layout y = new layout();
			if(!printDocument1.PrintController.IsPreview){
				e.Graphics.PageUnit = GraphicsUnit.Point;
				e.Graphics.ScaleTransform(0.72f, 0.72f);
			}
			
			//ページ描写
			LineToPrint(e,y);
			TitleToPrint(e,y);
			guideToPrint(e,y);
			calenderToPrint(e,y);
			
			//年月日の表示と休日処理
			if(db1 != null)	dateToPrint(e);

			//data input to screen 
			OnMem日別集計名ToPrint(e);
			OnMem個人別集計名ToPrint(e);
			
			OnMem個人ToPrint(e);
		}
		
		//-----------------------------------------------------------
		//              表の部分の表示のルーチン
		//-----------------------------------------------------------
		
		//予定表の縦横の線路の作成
		
		private void LineToPrint(PrintPageEventArgs e, layout yl){
			// Same frame and grid lines as LineToScreen, drawn on the page.
			Pen blackPen = new Pen(Color.Black, 2f);
			blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			blackPen.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
			
			//太線
			e.Graphics.DrawLine(blackPen, yl[11], yl[51]);
			e.Graphics.DrawLine(blackPen, yl[14], yl[54]);
			e.Graphics.DrawLine(blackPen, yl[15], yl[55]);
			e.Graphics.DrawLine(blackPen, yl[16], yl[56]);
			
			e.Graphics.DrawLine(blackPen, yl[11], yl[16]);
			e.Graphics.DrawLine(blackPen, yl[31], yl[36]);
			e.Graphics.DrawLine(blackPen, yl[41], yl[46]);
			e.Graphics.DrawLine(blackPen, yl[51], yl[56]);
			
			Pen myPen = new Pen(Color.Black, 0.5f);
			myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			myPen.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
			//縦・横線
			e.Graphics.DrawLine(myPen, yl[11], yl[32]);
			e.Graphics.DrawLine(myPen, yl[11], yl[33]);
			e.Graphics.DrawLine(myPen, yl[11], yl[34]);
			e.Graphics.DrawLine(myPen, yl[11], yl[24]);
			e.Graphics.DrawLine(myPen, yl[24], yl[25]);
			
			e.Graphics.DrawLine(myPen, yl[32], yl[42]);
			e.Graphics.DrawLine(myPen, yl[33], yl[43]);
			
			xClass x= new xClass();
			yClass y = new yClass();
			
			// 縦線
			int i;
			for(i=0; i< 31; i++){
				e.Graphics.DrawLine(myPen, x[3]+(x[4]-x[3])*(i)/31, y[2],
				                    x[3]+(x[4]-x[3])*(i)/31, y[6]);
			}
			
			//横線
			for(i=0; i < 13; i++){
				e.Graphics.DrawLine(myPen, x[1],y[4]+(y[5]-y[4])*(i)/13,	x[5],y[4]+(y[5]-y[4])*(i)/13);
			}
		}

		//表題の表示
		
		private void TitleToPrint(PrintPageEventArgs  e, layout yl){
			// Same title layout as TitleToScreen.
			RectangleF rect年月 = new RectangleF (Point.Add(yl[11], new Size( 30,-30)), new Size(240, 20));
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center ;
			flowFormat1.LineAlignment  = StringAlignment.Far;
			Font drawFont1 = new Font("ＭＳ 明朝", 16);
			
			e.Graphics.DrawString(textBox年月Text, drawFont1, Brushes.Black, rect年月);
			
			
			RectangleF rectタイトル = new RectangleF (Point.Add(yl[11], new Size( 270,-50)), new Size(550, 45));
			StringFormat flowFormat2 = new StringFormat();
			flowFormat2.Alignment = StringAlignment.Center ;
			flowFormat2.LineAlignment  = StringAlignment.Far;
			Font drawFont2 = new Font("ＭＳ 明朝", 24);
			
			
			e.Graphics.DrawString(textBoxタイトルText, drawFont2, Brushes.Black, rectタイトル, flowFormat2);
			
			RectangleF rect所属 = new RectangleF (Point.Add(yl[11], new Size( 820,-25)), new Size(260, 20));
			
			StringFormat flowFormat3 = new StringFormat();
			flowFormat3.Alignment =  StringAlignment.Far;
			flowFormat3.LineAlignment =  StringAlignment.Far;
			Font drawFont3 = new Font("ＭＳ 明朝", 10);
			
			e.Graphics.DrawString(textBox所属Text, drawFont3, Brushes.Black, rect所属, flowFormat3);
			
		}

		//ガイドのつくり
		private void guideToPrint(PrintPageEventArgs  e, layout yl){
			xClass x= new xClass();
			yClass y = new yClass();
			
			StringFormat flowFormat2 = new StringFormat();
			flowFormat2.Alignment = StringAlignment.Near;
			flowFormat2.LineAlignment  = StringAlignment.Far;
			Font drawFont2 = new Font("ＭＳ 明朝", 9);
			
			RectangleF flowRect2 = new RectangleF(PointF.Add(yl[14],  new Size(0,-15)), new Size(x[3]-x[1], 15));
			e.Graphics.DrawString("No  　氏　名", drawFont2, Brushes.Black, flowRect2, flowFormat2);
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center;
			flowFormat1.LineAlignment  = StringAlignment.Near;
			
			RectangleF flowRect1 = new RectangleF(PointF.Add(yl[31], new Size(-15,0)), new Size(15, y[4]-y[1]));
			e.Graphics.DrawString("月　日　曜", drawFont2, Brushes.Black, flowRect1, flowFormat1);
		}

		//年月日適用部分
		private void calenderToPrint(PrintPageEventArgs  e, layout yl){
			
			xClass x= new xClass();
			yClass y = new yClass();
			//表示のルーチン
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			Font drawFont1 = new Font("ＭＳ 明朝", 11);
			
			//月
			RectangleF flowRect2a = new RectangleF(yl[31], new Size((32 - _月度開始日日付)*(x[4]-x[3])/31, y[2]-y[1]));
			RectangleF flowRect2b = new RectangleF( PointF.Add(yl[31], new Size((32 - _月度開始日日付)*(x[4]-x[3])/31 , 0)), new Size((_月度開始日日付 -1)*(x[4]-x[3])/31, y[2]-y[1]));
			
			e.Graphics.DrawString( a月.ToString() + "  月", drawFont1, Brushes.Black, flowRect2a, flowFormat1);
			if(_月度開始日日付 != 1){
				e.Graphics.DrawString(b月.ToString() + "  月", drawFont1, Brushes.Black, flowRect2b, flowFormat1);
			}
			Pen myPen = new Pen(Color.Black, 0.5f);
			myPen.DashStyle =System.Drawing.Drawing2D.DashStyle.Solid;
			myPen.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
			e.Graphics.DrawLine(myPen, new Point(x[3]+(32 - _月度開始日日付)*(x[4]-x[3])/31, y[1]),
			                new Point(x[3]+(32 - _月度開始日日付)*(x[4]-x[3])/31, y[2]));		
		}

		//年月日のルーチン
		private void dateToPrint(PrintPageEventArgs  e){
			// Print version of the date header. It queries every calendar record at or after month
			// a by comparing year*100 + month (2024/12 gives 202412 and 2025/1 gives 202501) and
			// picks months a and b from the results. Shading comes only from OnMem休日, and columns
			// past day 31 read month b at index d - 32.
			xClass x= new xClass();
			yClass y = new yClass();
			
			RectangleF flowRect1 = new RectangleF(), flowRect2= new RectangleF(),
						flowRect3= new RectangleF(), flowRect4= new RectangleF();
			
			System.Drawing.Color myColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Gray);
			SolidBrush myBrush = new SolidBrush(myColor);
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			Font drawFont1 = new Font("ＭＳ 明朝", 9);
			Font drawFont2 = new Font("ＭＳ 明朝", 8);
			
			//表示
			float w1 = (x[4]-x[3])/31;

			int d = 0;
			
			IList<年月クラス> nengetuset = db1.Query<年月クラス>(nen => (nen.年*100 + nen.月 >= a年*100 + a月));
			
			foreach(年月クラス o in nengetuset){
				if(o.年==a年 && o.月==a月){
					nenGetu1 = o;
				}else if(o.年==b年 && o.月==b月){
					nenGetu2 = o;
				}
			}

			
			for(int i=0; i<31; i++){
				flowRect1 = new RectangleF(new PointF(x[3] + i*(x[4]-x[3])/31,y[2]), new SizeF(w1, y[3]-y[2]));
				flowRect2 = new RectangleF(new PointF(x[3] + i*(x[4]-x[3])/31,y[3]+10), new SizeF(w1, y[4]-y[3]-10));
				flowRect3 = new RectangleF(new PointF(x[3]+18+i*(x[4]-x[3])/31,y[3]+3), new SizeF(10, 10));
				flowRect4 = new RectangleF(new PointF(x[3] + i*(x[4]-x[3])/31,y[2]), new SizeF(w1, y[6]-y[2]));
				
				//休日の背景の網掛け
				if(OnMem休日[i] == true){
					e.Graphics.FillRectangles(myBrush, new RectangleF[]{flowRect4});   
				}
				
				d = _月度開始日日付 + i;
				
				// Days up to 31 come from month a, with "99" placeholders drawn as "-". Later
				// columns come from nenGetu2, which a split period needs to have been found above.
				if(d <= 31){
					if(nenGetu1.get日(d-1)=="99"){
						e.Graphics.DrawString("-", drawFont1, Brushes.Black, flowRect1, flowFormat1);
						e.Graphics.DrawString(nenGetu1.get曜日(d-1), drawFont1, Brushes.Black, flowRect2, flowFormat1);
						e.Graphics.DrawString("-", drawFont2, Brushes.Black, flowRect3, flowFormat1);
					}else{
						e.Graphics.DrawString(nenGetu1.get日(d-1), drawFont1, Brushes.Black, flowRect1, flowFormat1);
						e.Graphics.DrawString(nenGetu1.get曜日(d-1), drawFont1, Brushes.Black, flowRect2, flowFormat1);
						e.Graphics.DrawString(nenGetu1.get第Ｎ曜日(d-1).ToString(), drawFont2, Brushes.Black, flowRect3, flowFormat1);
					}
					Listdays.Add(nenGetu1.get曜日(d-1));
				}else{
					e.Graphics.DrawString(nenGetu2.get日(d-32), drawFont1, Brushes.Black, flowRect1, flowFormat1);
					e.Graphics.DrawString(nenGetu2.get曜日(d-32), drawFont1, Brushes.Black, flowRect2, flowFormat1);
					e.Graphics.DrawString(nenGetu2.get第Ｎ曜日(d-32).ToString(), drawFont2, Brushes.Black, flowRect3, flowFormat1);
					Listdays.Add(nenGetu2.get曜日(d-32));
				}
			}
		}
		
		//集計名の設定
		private void OnMem日別集計名ToPrint(PrintPageEventArgs  e){
			// Same summary-name rows as on screen, drawn on the page.
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Near ;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			Font drawFont1 = new Font("ＭＳ 明朝", 9);
			
			StringFormat flowFormat2 = new StringFormat();
			flowFormat2.Alignment = StringAlignment.Center ;
			flowFormat2.LineAlignment  = StringAlignment.Center;
			Font drawFont2 = new Font("ＭＳ 明朝", 11);
			
			RectangleF flowRect = new RectangleF();
			
			xClass xcul= new xClass();
			yClass ycul = new yClass();
			
			Pen myPen = new Pen(Brushes.Black, 0.5f);
			
			for(int i=0; i < row2Sum; i++){
				if(OnmemYotei.日別集計複[i].日別集計名 == null)return;
				
				flowRect.Location = new PointF(xcul[1], ycul[5]+i*(ycul[6]-ycul[5])/row2Sum);
				flowRect.Size = new SizeF(xcul[3]-xcul[1],(ycul[6]-ycul[5])/row2Sum);
				
				e.Graphics.DrawString(OnmemYotei.日別集計複[i].日別集計名, drawFont1, Brushes.Black, flowRect, flowFormat1);

				e.Graphics.DrawLine(myPen, new PointF(xcul[1], ycul[5]+i*(ycul[6]-ycul[5])/row2Sum),
				                    new PointF(xcul[5], ycul[5]+i*(ycul[6]-ycul[5])/row2Sum));
			}
		}
		private void OnMem個人別集計名ToPrint(PrintPageEventArgs  e){
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center ;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			
			Font drawFont1 = new Font("ＭＳ 明朝", 9);
			
			RectangleF flowRect=new RectangleF();
			
			xClass xcul= new xClass();
			yClass ycul = new yClass();
			
			Pen myPen = new Pen(Brushes.Black, 0.5f);
			
			int w =0;
			for(int i=0; i < col2Sum; i++){
				flowRect.Location = new PointF(xcul[4]+w*(xcul[5]-xcul[4])/col2Sum, ycul[1]);
				flowRect.Size = new SizeF((xcul[5]-xcul[4])/col2Sum, ycul[4]-ycul[1]); 
				
				e.Graphics.DrawString(OnmemYotei.個人集計複[i].個人別集計名, drawFont1, Brushes.Black, flowRect, flowFormat1);
				w=w+1;
				e.Graphics.DrawLine(myPen, new PointF(xcul[4]+w*(xcul[5]-xcul[4])/col2Sum, ycul[1]),
				                    new PointF(xcul[4]+w*(xcul[5]-xcul[4])/col2Sum, ycul[6]));
			}
		}
		
		//予定表の印刷
		private void OnMem個人ToPrint(PrintPageEventArgs  e){
			// Print version of OnMem個人ToScreen: the same names, cells and recomputed totals, drawn
			// on the page, with the sums stored into slots 31 and 49 again.
			xClass x = new xClass();
			yClass y = new yClass();
			
			//　予定表の表示
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Near ;
			flowFormat1.LineAlignment  = StringAlignment.Far;
			Font drawFont1 = new Font("ＭＳ 明朝", 14);
			Font drawFont1F = new Font("ＭＳ 明朝", 14, FontStyle.Bold);
			RectangleF flowRect1 = new RectangleF ();
			
			StringFormat flowFormat2 = new StringFormat();
			flowFormat2.Alignment = StringAlignment.Far ;
			flowFormat2.LineAlignment  = StringAlignment.Far;
			Font drawFont2 = new Font("ＭＳ 明朝", 9);
			Font drawFont2F = new Font("ＭＳ 明朝", 9, FontStyle.Bold);
			RectangleF flowRect2 = new RectangleF ();
			
			for(int i = 0; i < 個人数; i++) {
				if(OnmemYotei.個人複[i].氏名 == null)break;
				
				flowRect1.Location = new PointF(x[2],y[4]+i*(y[5]-y[4])/13);
				flowRect1.Size = new SizeF(x[3]-x[2], (y[5]-y[4])/13);
				
				e.Graphics.DrawString(OnmemYotei.個人複[i].氏名, drawFont1, Brushes.Black, flowRect1, flowFormat1);
				
				flowRect2.Location = new PointF(x[1],y[4]+i*(y[5]-y[4])/13);
				flowRect2.Size = new SizeF(x[2]-x[1], (y[5]-y[4])/13);
				
				e.Graphics.DrawString((i+1).ToString(), drawFont2, Brushes.Black, flowRect2, flowFormat2);
				
				for(int j = 0; j <= 31; j++){
					string KinmuMei = OnmemYotei.個人複[i].get2勤務名(j);
					string Soeji = OnmemYotei.個人複[i].get2添え字(j);
					bool Lock = OnmemYotei.個人複[i].get2ロック(j);
					
					// A cell is printed whenever its name is not the empty string.
					if(KinmuMei != ""){
						//KinmuIDに配置ID
						OnMem個人勤務ToPrint(e, i, j, KinmuMei, Soeji, Lock);
					}
				}
			}
			int sum;
			int sum2;
			
			for(int i=0; i < 10; i++){
				sum2=0;
				
				if(OnmemYotei.日別集計複[i].日別集計名 =="" || OnmemYotei.日別集計複[i].日別集計名 == null) break;
				
				for(int j=0; j < 31; j++){
					OnMem日別集計値ToPrint(e, OnmemYotei.日別集計複[i].Get2日別集計値(j), i, j);
					sum2 +=  OnmemYotei.日別集計複[i].Get2日別集計値(j);
				}
				OnmemYotei.日別集計複[i].Set2日別集計値(31, sum2);
				OnMem日別集計値ToPrint(e, OnmemYotei.日別集計複[i].Get2日別集計値(31), i, 31);
			}
			
			for(int i=0; i < 10; i++){
				sum=0;

				if(OnmemYotei.個人集計複[i].個人別集計名 =="")break;
				if(OnmemYotei.個人集計複[i].個人別集計名 == null) return ;
				
				for(int j=0; j < 13; j++){
					int hi =OnmemYotei.個人集計複[i].Get2個人別集計値(j);
					OnMem個人別集計値ToPrint(e, hi, j, i);
					sum += hi;
				}
				OnmemYotei.個人集計複[i].Set2個人別集計値(49, sum);
				OnMem個人別集計値ToPrint(e, sum, 49, i);
			}
		}
		
		//個人予定表の描写
		private void OnMem個人勤務ToPrint(PrintPageEventArgs  e, int roww, int colm, string kinmuMei, string soeji, bool Lock) {
			// Prints one cell with smaller fonts and slightly lower offsets than on screen. There
			// is no white fill, so the holiday tint printed by dateToPrint stays visible under the
			// text.
			xClass x= new xClass();
			yClass y = new yClass();
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center ;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			Font drawFont1 = new Font("ＭＳ 明朝", 12);
			Font drawFont1F = new Font("ＭＳ 明朝", 12, FontStyle.Bold);
			
			RectangleF flowRect = new RectangleF();
			
			StringFormat flowFormat2 = new StringFormat();
			flowFormat2.Alignment = StringAlignment.Far ;
			flowFormat2.LineAlignment  = StringAlignment.Near;
			
			Font drawFont2 = new Font("ＭＳ 明朝", 8);
			Font drawFont2F = new Font("ＭＳ 明朝", 8, FontStyle.Bold);
			
			RectangleF flowRect2 = new RectangleF();
			
			flowRect.Location = new PointF(x[3]+colm*(x[4]-x[3])/31 + 1,	y[4]+roww*(y[5]-y[4])/13 + 15);
			flowRect.Size = new SizeF((x[4]-x[3])/31 -2, (y[5]-y[4])/13 -15);
			if(Lock){
				e.Graphics.DrawString(kinmuMei, drawFont1F, Brushes.Red, flowRect);    
			}else{
				e.Graphics.DrawString(kinmuMei, drawFont1, Brushes.Black, flowRect);    
			}
			
			flowRect2.Location = new PointF(x[3]+colm*(x[4]-x[3])/31 + 10,	y[4]+roww*(y[5]-y[4])/13 +5);
			flowRect2.Size = new SizeF((x[4]-x[3])/31 -10, (y[5]-y[4])/13 -5);
			
			if(Lock){
				e.Graphics.DrawString(soeji, drawFont2F, Brushes.Red, flowRect2);
			}else{
				e.Graphics.DrawString(soeji, drawFont2, Brushes.Black, flowRect2);
			}
		}
		//日別集計値表示
		private void OnMem日別集計値ToPrint(PrintPageEventArgs  e, int sum, int roww, int colm) {
			// Prints one day-summary value. For holiday columns, a tint across the full column
			// width is laid over the white fill before the number is drawn.
			xClass x= new xClass();
			yClass y = new yClass();
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center ;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			Font drawFont1 = new Font("ＭＳ 明朝", 9);
			
			RectangleF flowRect = new RectangleF();
			
			if(colm<31){
				flowRect.Location =  new PointF(x[3]+colm*(x[4]-x[3])/31 + 2, y[5] + roww*(y[6]-y[5])/row2Sum +3);
				flowRect.Size = new SizeF((x[4]-x[3])/31 - 3, (y[6]-y[5])/row2Sum -4);
			}else{
				int w = colm - 31;
				flowRect.Location =  new PointF(x[4]+w*(x[5]-x[4])/Math.Max(col2Sum, 1) + 2, y[5] + roww*(y[6]-y[5])/row2Sum +3);
				flowRect.Size = new SizeF((x[5]-x[4])/Math.Max(col2Sum, 1) - 3, (y[6]-y[5])/row2Sum -4);
			}
			
			e.Graphics.FillRectangle(Brushes.White, flowRect);

			
			if(colm<31){
				if(OnMem休日[colm] == true){
					
					RectangleF flowRect2 =new RectangleF();
					
					flowRect2.Location =  new PointF(x[3]+colm*(x[4]-x[3])/31, y[5] + roww*(y[6]-y[5])/row2Sum +2);
					flowRect2.Size = new SizeF((x[4]-x[3])/31, (y[6]-y[5] -4)/row2Sum);
					
					System.Drawing.Color myColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Gray);
					SolidBrush myBrush = new SolidBrush(myColor);
					e.Graphics.FillRectangles(myBrush, new RectangleF[]{flowRect2});   
				}
				e.Graphics.DrawString(string.Format("{0:#}", sum), drawFont1, Brushes.Black, flowRect, flowFormat1);
			}else{
				e.Graphics.DrawString(string.Format("{0:#}", sum), drawFont1, Brushes.Black, flowRect, flowFormat1);
			}
		}
		//個人集計値の表示
		private void OnMem個人別集計値ToPrint(PrintPageEventArgs  e, int sum, int roww, int colm) {
			// Prints one person-summary value, with the column total (row 49) shaded in the first
			// summary row under the grid, as on screen.
			xClass x= new xClass();
			yClass y = new yClass();
			
			StringFormat flowFormat1 = new StringFormat();
			flowFormat1.Alignment = StringAlignment.Center ;
			flowFormat1.LineAlignment  = StringAlignment.Center;
			Font drawFont1 = new Font("ＭＳ 明朝", 9);
			RectangleF flowRect = new RectangleF();
			if(roww < 49){
				flowRect.Location = new PointF(x[4]+colm*(x[5]-x[4])/col2Sum + 2, y[4] + roww*(y[5]-y[4])/13 + 2);
				flowRect.Size = new SizeF((x[5]-x[4])/col2Sum - 4, (y[5]-y[4])/13 -4);
				
				e.Graphics.FillRectangle(Brushes.White,flowRect);
				e.Graphics.DrawString(string.Format("{0:#}", sum), drawFont1, Brushes.Black, flowRect, flowFormat1);
			}else{
				roww=0;
				flowRect.Location = new PointF(x[4]+colm*(x[5]-x[4])/col2Sum + 2, y[5] + roww*(y[6]-y[5])/Math.Max(row2Sum, 1) +2);
				flowRect.Size = new SizeF((x[5]-x[4])/col2Sum- 3, (y[6]-y[5])/Math.Max(row2Sum, 1) -3);
				
				e.Graphics.FillRectangle(Brushes.White,flowRect);
				
				System.Drawing.Color myColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Gray);
				SolidBrush myBrush = new SolidBrush(myColor);
				e.Graphics.FillRectangles(myBrush, new RectangleF[]{flowRect});   
				e.Graphics.DrawString(string.Format("{0:#}", sum), drawFont1, Brushes.Black, flowRect, flowFormat1);
				}
		}
		/////etc処理
		private void Form予定表作成_SizeChanged(object sender, System.EventArgs e)
		{
			
		}
		private void Form予定表作成_Load(object sender, System.EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Runs on every close, including Close from the 終了 menu. Holiday flags are written without
		/// asking; unsaved cell edits are saved only if the user answers Yes.
		/// </summary>
		private void Form予定表作成_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e){
			//保存
			if(休日Dirty){
				OnMem休日ToDb();
				休日Dirty = false;
			}
			
			if(Dirty){
				DialogResult result =MessageBox.Show("表が変更されていますがデータベースに反映させますか？\nはい(Y):反映させる\nいいえ(N):反映させない", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if(result == DialogResult.Yes){
					保存ToolStripMenuItem_Click(sender, e);
				}
				Dirty = false;
			}
		}
		
		
		
		/// <summary>
		/// Closes the shared container and resets the static fields, so the next form starts fresh
		/// and asks for a file again.
		/// </summary>
		private void Form予定表作成_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if(db1 != null){
				db1.Close();
			}
			db1 = null ;
			Dirty = false ; //データベースに変更があるかどうかの判定

			Close();
		}
		
		//		Windows API
		private IntPtr hWnd;
		
		#region Windows Form デザイナによって生成されたコード 
		/// <summary>
		/// Disposes the designer components before the form itself.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region デザイナ サポート用のコード 
		/// <summary>
		/// Creates the menu and print components. The preview, print and page setup dialogs all
		/// point at printDocument1, whose PrintPage event runs printDocument1_PrintPage. The form's
		/// Paint, MouseClick, KeyDown, FormClosing and FormClosed events are wired to the handlers
		/// above, and the menu strip is the only child control.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = 
				new System.ComponentModel.ComponentResourceManager(typeof(Form予定表作成));
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.印刷ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.印刷プレビューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.印刷設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ページ設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Document = this.printDocument1;
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
			this.printDialog1.UseEXDialog = true;
			// 
			// menuStrip1
			// 
			this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存ToolStripMenuItem,
            this.印刷ToolStripMenuItem,
            this.終了ToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1144, 26);
			this.menuStrip1.TabIndex = 6;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// 保存ToolStripMenuItem
			// 
			this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
			this.保存ToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
			this.保存ToolStripMenuItem.Text = "保存";
			this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
			// 
			// 印刷ToolStripMenuItem
			// 
			this.印刷ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.印刷ToolStripMenuItem1,
            this.印刷プレビューToolStripMenuItem,
            this.印刷設定ToolStripMenuItem,
            this.ページ設定ToolStripMenuItem});
			this.印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
			this.印刷ToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
			this.印刷ToolStripMenuItem.Text = "印刷";
			// 
			// 印刷ToolStripMenuItem1
			// 
			this.印刷ToolStripMenuItem1.Name = "印刷ToolStripMenuItem1";
			this.印刷ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
			this.印刷ToolStripMenuItem1.Text = "印刷";
			this.印刷ToolStripMenuItem1.Click += new System.EventHandler(this.印刷ToolStripMenuItem1_Click);
			// 
			// 印刷プレビューToolStripMenuItem
			// 
			this.印刷プレビューToolStripMenuItem.Name = "印刷プレビューToolStripMenuItem";
			this.印刷プレビューToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.印刷プレビューToolStripMenuItem.Text = "印刷プレビュー";
			this.印刷プレビューToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビューToolStripMenuItem_Click_1);
			// 
			// 印刷設定ToolStripMenuItem
			// 
			this.印刷設定ToolStripMenuItem.Name = "印刷設定ToolStripMenuItem";
			this.印刷設定ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.印刷設定ToolStripMenuItem.Text = "印刷設定";
			this.印刷設定ToolStripMenuItem.Click += new System.EventHandler(this.印刷設定ToolStripMenuItem_Click_1);
			// 
			// ページ設定ToolStripMenuItem
			// 
			this.ページ設定ToolStripMenuItem.Name = "ページ設定ToolStripMenuItem";
			this.ページ設定ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.ページ設定ToolStripMenuItem.Text = "ページ設定";
			this.ページ設定ToolStripMenuItem.Click += new System.EventHandler(this.ページ設定ToolStripMenuItem_Click);
			// 
			// 終了ToolStripMenuItem
			// 
			this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
			this.終了ToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
			this.終了ToolStripMenuItem.Text = "終了";
			this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
			// 
			// pageSetupDialog1
			// 
			this.pageSetupDialog1.Document = this.printDocument1;
			// 
			// Form予定表作成
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.ClientSize = new System.Drawing.Size(1144, 813);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form予定表作成";
			this.Text = "勤務予定表作成";
			this.Load += new System.EventHandler(this.Form予定表作成_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form予定表作成_Paint);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form予定表作成_MouseClick);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form予定表作成_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form予定表作成_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form予定表作成_KeyDown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
