/*
 * Sets the enabled state, visibility and icon of the main form's toolbar buttons and menu items,
 * and lays out the stamp image area. The inputs are the connection check, the default-parameter
 * state, the machine status held in user, the CSV mode, the lock flag and the user level.
 * ControlIconView is the central refresh: it walks a chain of checks with early returns and hands
 * each toolbar button to a ToolButtonSet_ helper that takes a one-letter code. ControlViewRun and
 * ConrtolLock are fixed presets built from those helper calls. CheckApriMode sizes the picture box
 * through BmpEaria and splitContainer1SizeAjast, then sets placement and visibility from the
 * application settings.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Reflection.Emit;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using SketchBookSan.UserTool;


namespace SketchBookSan {
	public partial class Form1:Form {

		#region "画面表示制御"
		/// <summary>
		/// Checks run in this order: connection, default-parameter state, ControlDisF, CSV mode,
		/// test mode, then the first communication status and the STA letter. Each stage that
		/// settles the outcome returns early, so later stages never override it. A new rule must
		/// therefore be placed at the depth where it should win.
		/// </summary>
		private void ControlIconView() {                                             // 　ツールアイコンコントロール
			// The new-file button starts in its "W" state through ToolButtonSet_NewS. Branches
			// that later call ToolButtonSet_NEW replace this image and Enabled state. Branches
			// that return before any such call, and the default-parameter and disconnected
			// branches, keep it.
			ToolButtonSet_NewS("W");                                                //　画面表示時はDisable
			// Firmware update is enabled on every path; only its Visible flag depends on user
			// level further down.
			firmwareUpdateToolStripMenuItem1.Enabled = true;                        // ファームウェア更新 
			// Connected branch. When the check fails, the final else disables the machine buttons
			// and resets the barcode pointer instead.
			if (user.ComimucationCheck()) {                                         //    通信ＯＫ
				// Connected icon for the communication button; the disconnected branch assigns a
				// different resource to the same button.
				toolStripButton_CominucationStart.Image = (Image)Properties.Resources.icon06_WH_03; ;     //「通信する」丸アイコン True Only
				// The CSV, barcode, direct-scan and IO menus are enabled only here; the
				// disconnected branch disables each of them.
				cSVToolStripMenuItem.Enabled = true;                                      //CSV login
				barcodeToolStripMenuItem.Enabled = true;
				directBarcodeScanDataToolStripMenuItem.Enabled = true;                   //test用

				iOToolStripMenuItem.Enabled = true;
				// Default-parameter state: all seven tool buttons are disabled, the reset,
				// download, upload and test-run menus are off, and TrigerA is raised. The first
				// normal-state refresh after this then fetches default data once.
				if (user.comiReafDefoltParam == User.ComiReafDefoltParam.TRUE) {                       //デフォルトパラメーターの場合　
					this.ToolButtonSet_Home("G");  //Home Key
					this.ToolButtonSet_TEST("G");
					this.ToolButtonSet_RUN("G");
					this.ToolButtonSet_DownLoad("G");
					this.ToolButtonSet_JOG("G");
					this.ToolButtonSet_Barcode("G"); //                バーコードイベント
					this.ToolButtonSet_CSV("G"); //                    ＣＳＶイベント
					iOMonitaToolStripMenuItem.Enabled = false;        //  リセットメニュー
					downLoadDToolStripMenuItem.Enabled = false;      //ＤＬメニュー
					upLoadUToolStripMenuItem.Enabled = false;        //ＵＬメニュー
					testRunToolStripMenuItem.Enabled = false;        //テスト運転メニュー
					productTestToolStripMenuItem.Enabled = true;    //プロダクトテスト（追加項目）
																	//キー開放
					switch (user.userLevelMarking) {
						// Menu access follows userLevelMarking. That is a different member from
						// userLevelField, which gates the DownLoad, NEW and JOG buttons.
						// Administrator enables every item in this list and shows firmware update.
						case User.UserLevel.Administrator:
							userToolStripMenuItem.Enabled = true;   //オペレーター
							toolStripMenuItem_AllStamp.Enabled = true;//スタンプイメージで編集
							settingSToolStripMenuItem.Enabled = true; //システム
							saveAsNewAToolStripMenuItem.Enabled = true;//ダウンロードの代わりとする
							firmwareUpdateToolStripMenuItem1.Visible = true;
							toolStripMenuItem_Undo.Enabled = true;//戻り
							redoToolStripMenuItem.Enabled = true;//進行
							logoToolStripMenuItem.Enabled = true;   //原点サイズ編集
							fontEditToolStripMenuItem1.Enabled = true;//フォント読み込み
							bMPConToolStripMenuItem.Enabled = true;//bmp　Con
							newFileNToolStripMenuItem.Enabled = true;
							saveSToolStripMenuItem.Enabled = true;
							openNewFuncOToolStripMenuItem.Enabled = true;
							saveAsToolStripMenuItem.Enabled = true;
							saveAsNewAToolStripMenuItem.Enabled = true;
							openOToolStripMenuItem.Enabled = true;
							break;
						// Enable keeps the operator, stamp-image and system menus and shows
						// firmware update, but disables undo, redo, logo, font, bmp and file
						// items. saveAsNewAToolStripMenuItem is assigned twice here; the later
						// false wins, so it ends disabled.
						case User.UserLevel.Enable:
							userToolStripMenuItem.Enabled = true;       //オペレーター
							toolStripMenuItem_AllStamp.Enabled = true;  //スタンプイメージで編集
							settingSToolStripMenuItem.Enabled = true;   //システム
							saveAsNewAToolStripMenuItem.Enabled = true; //O2020-08-06
							firmwareUpdateToolStripMenuItem1.Visible = true;
							toolStripMenuItem_Undo.Enabled = false;//戻り
							redoToolStripMenuItem.Enabled = false;//進行
							logoToolStripMenuItem.Enabled = false;      //原点サイズ編集
							fontEditToolStripMenuItem1.Enabled = false;//フォント読み込み
							bMPConToolStripMenuItem.Enabled = false;    //bmp　Con
							newFileNToolStripMenuItem.Enabled = false;    //O2020-08-06
							saveSToolStripMenuItem.Enabled = false;
							openNewFuncOToolStripMenuItem.Enabled = false;
							saveAsToolStripMenuItem.Enabled = false;
							saveAsNewAToolStripMenuItem.Enabled = false;  //O2020-08-06
							openOToolStripMenuItem.Enabled = false;       //O2020-08-06
							break;
						// Any other level, including an enum value not listed, disables this whole
						// list and hides firmware update.
						default:
							userToolStripMenuItem.Enabled = false;      //オペレーター
							toolStripMenuItem_AllStamp.Enabled = false; //スタンプイメージで編集
							settingSToolStripMenuItem.Enabled = false;  //システム
							saveAsNewAToolStripMenuItem.Enabled = false; //O2020-08-06
							firmwareUpdateToolStripMenuItem1.Visible = false;
							toolStripMenuItem_Undo.Enabled = false;//戻り
							redoToolStripMenuItem.Enabled = false;//進行
							logoToolStripMenuItem.Enabled = false;      //原点サイズ編集
							fontEditToolStripMenuItem1.Enabled = false;//フォント読み込み
							bMPConToolStripMenuItem.Enabled = false;    //bmp　Con
							newFileNToolStripMenuItem.Enabled = false;    //O2020-08-06
							saveSToolStripMenuItem.Enabled = false;
							openNewFuncOToolStripMenuItem.Enabled = false;
							saveAsToolStripMenuItem.Enabled = false;
							saveAsNewAToolStripMenuItem.Enabled = false;//O2020-08-06
							openOToolStripMenuItem.Enabled = false;     //O2020-08-06

							break;
					}
					// The information menu is disabled only in the default-parameter state; both
					// the normal and the disconnected branches enable it.
					infomationIToolStripMenuItem.Enabled = false;                               //インフォメーションメニュー
					// Stays true on every refresh while default parameters remain in force; the
					// normal-state branch consumes it below.
					TrigerA = true;
				} else {                                                                        //通常状態処理
					// Normal state: the reset, test-run and product-test menus are on, followed by
					// the same level table as the default-parameter branch.
					this.iOMonitaToolStripMenuItem.Enabled = true;                              //  リセットメニュー
					testRunToolStripMenuItem.Enabled = true;                                    //テスト運転メニュー
					productTestToolStripMenuItem.Enabled = true;                                //プロダクトテスト（追加項目）
					// Same three-way table as above, with an identical result for each level.
					switch (user.userLevelMarking) {
						case User.UserLevel.Administrator:
							userToolStripMenuItem.Enabled = true;       //オペレーター
							toolStripMenuItem_AllStamp.Enabled = true;  //スタンプイメージで編集
							settingSToolStripMenuItem.Enabled = true;   //システム
							saveAsNewAToolStripMenuItem.Enabled = true; //O2020-08-06
							firmwareUpdateToolStripMenuItem1.Visible = true;
							toolStripMenuItem_Undo.Enabled = true;//戻り
							redoToolStripMenuItem.Enabled = true;//進行
							logoToolStripMenuItem.Enabled = true;      //原点サイズ編集
							fontEditToolStripMenuItem1.Enabled = true;//フォント読み込み
							bMPConToolStripMenuItem.Enabled = true;    //bmp　Con
							newFileNToolStripMenuItem.Enabled = true;    //O2020-08-06
							saveSToolStripMenuItem.Enabled = true;
							openNewFuncOToolStripMenuItem.Enabled = true;
							saveAsToolStripMenuItem.Enabled = true;
							saveAsNewAToolStripMenuItem.Enabled = true;//O2020-08-06
							openOToolStripMenuItem.Enabled = true;     //O2020-08-06
							break;
						case User.UserLevel.Enable:
							userToolStripMenuItem.Enabled = true;       //オペレーター
							toolStripMenuItem_AllStamp.Enabled = true;  //スタンプイメージで編集
							settingSToolStripMenuItem.Enabled = true;   //システム
							saveAsNewAToolStripMenuItem.Enabled = true; //O2020-08-06
							firmwareUpdateToolStripMenuItem1.Visible = true;
							toolStripMenuItem_Undo.Enabled = false;//戻り
							redoToolStripMenuItem.Enabled = false;//進行
							logoToolStripMenuItem.Enabled = false;      //原点サイズ編集
							fontEditToolStripMenuItem1.Enabled = false;//フォント読み込み
							bMPConToolStripMenuItem.Enabled = false;    //bmp　Con
							newFileNToolStripMenuItem.Enabled = false;    //O2020-08-06
							saveSToolStripMenuItem.Enabled = false;
							openNewFuncOToolStripMenuItem.Enabled = false;
							saveAsToolStripMenuItem.Enabled = false;
							saveAsNewAToolStripMenuItem.Enabled = false;  //O2020-08-06
							openOToolStripMenuItem.Enabled = false;       //O2020-08-06
							break;
						default:
							userToolStripMenuItem.Enabled = false;      //オペレーター
							toolStripMenuItem_AllStamp.Enabled = false; //スタンプイメージで編集
							settingSToolStripMenuItem.Enabled = false;  //システム
							saveAsNewAToolStripMenuItem.Enabled = false; //O2020-08-06
							firmwareUpdateToolStripMenuItem1.Visible = false;
							toolStripMenuItem_Undo.Enabled = false;//戻り
							redoToolStripMenuItem.Enabled = false;//進行
							logoToolStripMenuItem.Enabled = false;      //原点サイズ編集
							fontEditToolStripMenuItem1.Enabled = false;//フォント読み込み
							bMPConToolStripMenuItem.Enabled = false;    //bmp　Con
							newFileNToolStripMenuItem.Enabled = false;    //O2020-08-06
							saveSToolStripMenuItem.Enabled = false;
							openNewFuncOToolStripMenuItem.Enabled = false;
							saveAsToolStripMenuItem.Enabled = false;
							saveAsNewAToolStripMenuItem.Enabled = false;//O2020-08-06
							openOToolStripMenuItem.Enabled = false;     //O2020-08-06

							break;
					}
					// Enabled in the normal state; only the default-parameter state turns it off.
					infomationIToolStripMenuItem.Enabled = true;                                         //インフォメーションメニュー
					// One-shot: TrigerA is set only in the default-parameter state and is cleared
					// here or on disconnect. So getDefoData runs once on the first normal refresh
					// after that state, and not at all if the link drops first.
					if (TrigerA) {         //デフォルトパラメーターの発行そのとき一回だけ

						TrigerA = false;
						// Writes into user.DALDARIX_parameter_Text through ref, so the parameter text
						// held by user is replaced here.
						this.userStamp.getDefoData(ref user.DALDARIX_parameter_Text);
					}
					// ControlDisF applies the full lock preset and skips every later decision,
					// including the CSV mode and STA checks.
					if (ControlDisF) {
						ConrtolLock();
						return;                                                                         //同調が取れていないのでスタンプ制御からぬけｋる　
					}
					// CSV repeat mode Ready: every tool button, new-file included, is disabled and
					// the download/upload menus are off. Returning here skips the test-mode and
					// STA logic.
					if (Csv_PC_ModeF_Ready == Csv_PC_ModeF.Ready) {                                     //繰り返し処理状態判定
						this.ToolButtonSet_Home("G");  //Home Key
						this.ToolButtonSet_TEST("G");
						this.ToolButtonSet_RUN("G");
						this.ToolButtonSet_DownLoad("G");
						this.ToolButtonSet_JOG("G");
						this.ToolButtonSet_Barcode("G"); //                バーコードイベント
						this.ToolButtonSet_CSV("G"); //                    ＣＳＶイベント
						this.ToolButtonSet_NEW("G");
						this.downLoadDToolStripMenuItem.Enabled = false;
						this.upLoadUToolStripMenuItem.Enabled = false;
						return;
					}
					// CSV mode Run: same as Ready, except RUN is enabled with its "W" image.
					if (Csv_PC_ModeF_Ready == Csv_PC_ModeF.Run) {
						this.ToolButtonSet_Home("G");  //Home Key
						this.ToolButtonSet_TEST("G");
						this.ToolButtonSet_RUN("W");
						this.ToolButtonSet_DownLoad("G");
						this.ToolButtonSet_JOG("G");
						this.ToolButtonSet_Barcode("G"); //                バーコードイベント
						this.ToolButtonSet_CSV("G"); //                    ＣＳＶイベント
						this.ToolButtonSet_NEW("G");
						this.downLoadDToolStripMenuItem.Enabled = false;
						this.upLoadUToolStripMenuItem.Enabled = false;
						return;
					}
					// Reached only when neither the lock nor a CSV mode applies. ToolButtonSet_NEW
					// still forces the button off when userLevelField is above Enable.
					this.ToolButtonSet_NEW("W"); //スタンプファイル新規ＡＬＬゆるしています17/05/23
												 //通常のステータス判定
					if (user.CheckTestMode()) {                                                         //テストモード判定
						// STA is switched on as a string; any unmatched value, null included,
						// falls to the default case.
						string StatXXX = user.mbInfomation.STA;
						switch (StatXXX) {
							// T/t: TEST gets its "B" image, the other machine buttons are
							// disabled, barcode and CSV stay enabled, and the download/upload
							// menus are off.
							case "T":
							case "t":
								this.ToolButtonSet_Home("G");  //Home Key
								this.ToolButtonSet_TEST("B");
								this.ToolButtonSet_RUN("G");
								this.ToolButtonSet_DownLoad("G");
								this.ToolButtonSet_JOG("G");
								this.ToolButtonSet_Barcode("W"); //                バーコードイベント
								this.ToolButtonSet_CSV("W"); //                    ＣＳＶイベント
								this.downLoadDToolStripMenuItem.Enabled = false;
								this.upLoadUToolStripMenuItem.Enabled = false;
								break;

							// Any other letter in test mode enables TEST with its "W" image and
							// turns the download/upload menus on.
							default:
								this.ToolButtonSet_Home("G");  //Home Key
								this.ToolButtonSet_TEST("W");
								this.ToolButtonSet_RUN("G");
								this.ToolButtonSet_DownLoad("G");
								this.ToolButtonSet_JOG("G");
								this.ToolButtonSet_Barcode("W"); //                バーコードイベント
								this.ToolButtonSet_CSV("W"); //                    ＣＳＶイベント
								this.downLoadDToolStripMenuItem.Enabled = true;
								this.upLoadUToolStripMenuItem.Enabled = true;
								break;
						}
						return;
					}//テストモード判定終了
					// Only element 0 of comicattionStatus is read. The five statuses listed lead
					// to STA-based selection; every other status gets the ControlViewRun preset.
					User.ComicattionStatus JK1 = user.comicattionStatus[0];
					if ((JK1 == User.ComicattionStatus.StampingEnd)
					|| (JK1 == User.ComicattionStatus.StampingStandby)
					|| (JK1 == User.ComicattionStatus.Infomation)
					|| (JK1 == User.ComicattionStatus.UserKeyUnlock)             //自由キー入力許可
					|| (JK1 == User.ComicattionStatus.FreeMarkStandby)           //自由刻印記事注入
					) {

						// Writes "R" back into user.mbInfomation.STA, so the change outlives this
						// refresh and the switch below takes the E/R case whenever TestModeFlag is
						// set.
						if (user.TestModeFlag) {                                     //テストモードの時はＳＴＡをＲに強制する。
							user.mbInfomation.STA = "R";
						}

						// Only E, R, S and T match both cases; H and J match uppercase only. A
						// letter with no case changes no tool button here. Those buttons keep
						// their previous state, apart from new-file, which was set above.
						switch (user.mbInfomation.STA) {
							// Running: every tool button is enabled with "W" and the
							// download/upload menus are on. War413Flag is cleared; no other case
							// touches it.
							case "E":               //スタンプ動作中新品
							case "R":               //スタンプ動作中
							case "e":               //スタンプ動作中新品
							case "r":               //スタンプ動作中
								this.ToolButtonSet_Home("W");  //Home Key
								this.ToolButtonSet_TEST("W");
								this.ToolButtonSet_RUN("W");
								this.ToolButtonSet_DownLoad("W");
								this.ToolButtonSet_JOG("W");
								this.ToolButtonSet_Barcode("W"); //                バーコードイベント
								this.ToolButtonSet_CSV("W"); //                    ＣＳＶイベント
								this.downLoadDToolStripMenuItem.Enabled = true;
								this.upLoadUToolStripMenuItem.Enabled = true;
								War413Flag = false;
								break;

							// S/s: RUN and DownLoad are enabled with their "B" images, Home, TEST
							// and JOG are disabled, and the download/upload menus are off.
							case "S":
							case "s":
								this.ToolButtonSet_Home("G");  //Home Key
								this.ToolButtonSet_TEST("G");
								this.ToolButtonSet_RUN("B");
								this.ToolButtonSet_DownLoad("B");
								this.ToolButtonSet_JOG("G");
								this.ToolButtonSet_Barcode("W"); //                バーコードイベント
								this.ToolButtonSet_CSV("W"); //                    ＣＳＶイベント
								this.downLoadDToolStripMenuItem.Enabled = false;
								this.upLoadUToolStripMenuItem.Enabled = false;
								break;

							// Same preset as the T/t case in the test-mode block above.
							case "T":
							case "t":                                                //テスト運転中
								this.ToolButtonSet_Home("G");  //Home Key
								this.ToolButtonSet_TEST("B");
								this.ToolButtonSet_RUN("G");
								this.ToolButtonSet_DownLoad("G");
								this.ToolButtonSet_JOG("G");
								this.ToolButtonSet_Barcode("W"); //                バーコードイベント
								this.ToolButtonSet_CSV("W"); //                    ＣＳＶイベント
								this.downLoadDToolStripMenuItem.Enabled = false;
								this.upLoadUToolStripMenuItem.Enabled = false;
								break;
							// Only Home is enabled among the machine buttons, using its "B" image.
							case "H":    //Ｈｏｍｅ運転中
								this.ToolButtonSet_Home("B");  //Home Key
								this.ToolButtonSet_TEST("G");
								this.ToolButtonSet_RUN("G");
								this.ToolButtonSet_DownLoad("G");
								this.ToolButtonSet_JOG("G");
								this.ToolButtonSet_Barcode("W"); //                バーコードイベント
								this.ToolButtonSet_CSV("W"); //                    ＣＳＶイベント
								this.downLoadDToolStripMenuItem.Enabled = false;
								this.upLoadUToolStripMenuItem.Enabled = false;
								break;
							//JOG運転中
							case "J":  //JOG運転中
								// Only JOG is enabled among the machine buttons. ToolButtonSet_JOG
								// still disables it when userLevelField is above Enable.
								this.ToolButtonSet_Home("G");  //Home Key
								this.ToolButtonSet_TEST("G");
								this.ToolButtonSet_RUN("G");
								this.ToolButtonSet_DownLoad("G");
								this.ToolButtonSet_JOG("B");
								this.ToolButtonSet_Barcode("W"); //                バーコードイベント
								this.ToolButtonSet_CSV("W"); //                    ＣＳＶイベント
								this.downLoadDToolStripMenuItem.Enabled = false;
								this.upLoadUToolStripMenuItem.Enabled = false;
								break;
						}
					} else {
						// Status outside the five listed: fixed preset with all seven tool buttons
						// disabled; new-file keeps the state set above.
						this.ControlViewRun();
					}//状態判定終了
				}//通常状態処理終了
			} else {  //「通信する」START　LOOP変更
				// Disconnected: clearing TrigerA drops any pending default-data fetch.
				TrigerA = false;                                //デフォルトパラメーターの発行そのとき一回だけ
				toolStripButton_CominucationStart.Image = (Image)Properties.Resources.icon01_GR_04; ;//「通信する」丸アイコン　ＤｉｓＯｎｌｙ
				// Machine buttons are disabled. The barcode and CSV toolbar buttons are left
				// enabled, separately from their menu items, which are turned off below.
				this.ToolButtonSet_Home("G");  //Home Key
				this.ToolButtonSet_TEST("G");
				this.ToolButtonSet_RUN("G");
				this.ToolButtonSet_DownLoad("G");
				this.ToolButtonSet_JOG("G");
				this.ToolButtonSet_Barcode("W"); //                バーコードイベント
				this.ToolButtonSet_CSV("W"); //                    ＣＳＶイベント
				downLoadDToolStripMenuItem.Enabled = false;        //ＤＬメニュー
				upLoadUToolStripMenuItem.Enabled = false;          //ＵＬメニュー
				iOMonitaToolStripMenuItem.Enabled = false;         //  リセットメニュー
				// The test-run and product-test menus stay enabled without a connection.
				testRunToolStripMenuItem.Enabled = true;           //テスト運転メニュー
				productTestToolStripMenuItem.Enabled = true;       //プロダクトテスト（追加項目）
				cSVToolStripMenuItem.Enabled = false;              //CSVログイニング
				barcodeToolStripMenuItem.Enabled = false;
				directBarcodeScanDataToolStripMenuItem.Enabled = false;                   //　テスト用
				iOToolStripMenuItem.Enabled = false;
				// Same level table as the connected branches.
				switch (user.userLevelMarking) {
					case User.UserLevel.Administrator:
						userToolStripMenuItem.Enabled = true;       //オペレーター
						toolStripMenuItem_AllStamp.Enabled = true;  //スタンプイメージで編集
						settingSToolStripMenuItem.Enabled = true;   //システム
						saveAsNewAToolStripMenuItem.Enabled = true; //O2020-08-06
						firmwareUpdateToolStripMenuItem1.Visible = true;
						toolStripMenuItem_Undo.Enabled = true;//戻り
						redoToolStripMenuItem.Enabled = true;//進行
						logoToolStripMenuItem.Enabled = true;      //原点サイズ編集
						fontEditToolStripMenuItem1.Enabled = true;//フォント読み込み
						bMPConToolStripMenuItem.Enabled = true;    //bmp　Con
						newFileNToolStripMenuItem.Enabled = true;    //O2020-08-06
						saveSToolStripMenuItem.Enabled = true;
						openNewFuncOToolStripMenuItem.Enabled = true;
						saveAsToolStripMenuItem.Enabled = true;
						saveAsNewAToolStripMenuItem.Enabled = true;//O2020-08-06
						openOToolStripMenuItem.Enabled = true;     //O2020-08-06
						break;
					case User.UserLevel.Enable:
						userToolStripMenuItem.Enabled = true;       //オペレーター
						toolStripMenuItem_AllStamp.Enabled = true;  //スタンプイメージで編集
						settingSToolStripMenuItem.Enabled = true;   //システム
						saveAsNewAToolStripMenuItem.Enabled = true; //O2020-08-06
						firmwareUpdateToolStripMenuItem1.Visible = true;
						toolStripMenuItem_Undo.Enabled = false;//戻り
						redoToolStripMenuItem.Enabled = false;//進行
						logoToolStripMenuItem.Enabled = false;      //原点サイズ編集
						fontEditToolStripMenuItem1.Enabled = false;//フォント読み込み
						bMPConToolStripMenuItem.Enabled = false;    //bmp　Con
						newFileNToolStripMenuItem.Enabled = false;    //O2020-08-06
						saveSToolStripMenuItem.Enabled = false;
						openNewFuncOToolStripMenuItem.Enabled = false;
						saveAsToolStripMenuItem.Enabled = false;
						saveAsNewAToolStripMenuItem.Enabled = false;  //O2020-08-06
						openOToolStripMenuItem.Enabled = false;       //O2020-08-06
						break;
					default:
						userToolStripMenuItem.Enabled = false;      //オペレーター
						toolStripMenuItem_AllStamp.Enabled = false; //スタンプイメージで編集
						settingSToolStripMenuItem.Enabled = false;  //システム
						saveAsNewAToolStripMenuItem.Enabled = false; //O2020-08-06
						firmwareUpdateToolStripMenuItem1.Visible = false;
						toolStripMenuItem_Undo.Enabled = false;//戻り
						redoToolStripMenuItem.Enabled = false;//進行
						logoToolStripMenuItem.Enabled = false;      //原点サイズ編集
						fontEditToolStripMenuItem1.Enabled = false;//フォント読み込み
						bMPConToolStripMenuItem.Enabled = false;    //bmp　Con
						newFileNToolStripMenuItem.Enabled = false;    //O2020-08-06
						saveSToolStripMenuItem.Enabled = false;
						openNewFuncOToolStripMenuItem.Enabled = false;
						saveAsToolStripMenuItem.Enabled = false;
						saveAsNewAToolStripMenuItem.Enabled = false;//O2020-08-06
						openOToolStripMenuItem.Enabled = false;     //O2020-08-06

						break;
				}
				// After this, user.pcBarCode.Pointa is reset to 0 on every disconnected refresh.
				infomationIToolStripMenuItem.Enabled = true;                                         //インフォメーションメニュー

				//通信接続不可時のバーコード初期化
				user.pcBarCode.Pointa = 0;
			}//「通信する」　LOOP変更　
		}
		// スタンプ運転中時コントロール
		private void ControlViewRun() {
			// Used for statuses outside the five listed in ControlIconView: all seven tool buttons
			// disabled and download/upload menus off. Unlike ConrtolLock, it leaves the new-file
			// button as it was.
			this.ToolButtonSet_Home("G");  //Home Key
			this.ToolButtonSet_TEST("G");
			this.ToolButtonSet_RUN("G");
			this.ToolButtonSet_DownLoad("G");
			this.ToolButtonSet_JOG("G");
			this.ToolButtonSet_Barcode("G"); //                バーコードイベント
			this.ToolButtonSet_CSV("G");    //                  ＣＳＶイベント
			downLoadDToolStripMenuItem.Enabled = false;     //ＤＬメニュー
			upLoadUToolStripMenuItem.Enabled = false;       //ＵＬメニュー
		}
		//コントロールＬＯＣＫ処理
		private void ConrtolLock() {
			// Full lock preset used when ControlDisF is set: the seven tool buttons and the
			// new-file button are disabled, and the download/upload menus are off.
			this.ToolButtonSet_Home("G");  //Home Key
			this.ToolButtonSet_TEST("G");
			this.ToolButtonSet_RUN("G");
			this.ToolButtonSet_DownLoad("G");
			this.ToolButtonSet_JOG("G");
			this.ToolButtonSet_Barcode("G");            //バーコードイベント
			this.ToolButtonSet_CSV("G");                //ＣＳＶイベント
			this.ToolButtonSet_NEW("G");
			downLoadDToolStripMenuItem.Enabled = false; //ＤＬメニュー
			upLoadUToolStripMenuItem.Enabled = false;   //ＵＬメニュー
		}
		//HOMEキー=============================================
		private void ToolButtonSet_Home(string F) {
			// Letter code shared by every ToolButtonSet_ helper: "G"/"g" disables the button,
			// "B"/"b" enables it with a second image, and any other value ("W" or null) enables it
			// with a third image. Only Image and Enabled change; Visible is left alone.
			switch (F) {
				case "G":
				case "g":
					this.toolStripButton_HomingRun.Image = (Image)Properties.Resources.icon01_GR_07;             //Homing Gray    //フロント
					this.toolStripButton_HomingRun.Enabled = false;
					break;
				case "B":
				case "b":
					this.toolStripButton_HomingRun.Image = (Image)Properties.Resources.icon07_BR_04;             //Homing Gray    //フロント
					this.toolStripButton_HomingRun.Enabled = true;
					break;
				default:
					this.toolStripButton_HomingRun.Image = (Image)Properties.Resources.icon07_WH_04;             //Homing White    //フロント
					this.toolStripButton_HomingRun.Enabled = true;
					break;

			}
		}
		//テストキー=============================================
		private void ToolButtonSet_TEST(string F) {
			// Same code as Home, applied to the test-mode button.
			switch (F) {
				case "G":
				case "g":
					this.toolStripButton_TestModeRun.Image = (Image)Properties.Resources.icon01_GR_06;          //Test Gray    //フロント
					this.toolStripButton_TestModeRun.Enabled = false;
					break;
				case "B":
				case "b":
					this.toolStripButton_TestModeRun.Image = (Image)Properties.Resources.icon07_BR_02;          //Test Blue   //フロント
					this.toolStripButton_TestModeRun.Enabled = true;
					break;
				default:
					this.toolStripButton_TestModeRun.Image = (Image)Properties.Resources.icon07_WH_02;          //Test White    //フロント
					this.toolStripButton_TestModeRun.Enabled = true;
					break;
			}
		}
		//ＤＬキー=============================================
		private void ToolButtonSet_DownLoad(string F) {
			// Level gate: when userLevelField is above Enable, the button is forced off with the
			// "G" image whatever F says. F is honoured only at or below Enable.
			User.UserLevel useflevel0 = user.userLevelField;
			if (useflevel0 <= User.UserLevel.Enable) { //操作者と推進以上ＯＫ　メンテだけ禁止
				switch (F) {
					case "G":
					case "g":
						this.toolStripButton_DownLoad.Image = (Image)Properties.Resources.icon01_BR_10;          //DownLoad Black   //フロント
						this.toolStripButton_DownLoad.Enabled = false;
						break;
					case "B":
					case "b":
						this.toolStripButton_DownLoad.Image = (Image)Properties.Resources.icon01_GR_01;          //DownLoad Graay    //フロント
						this.toolStripButton_DownLoad.Enabled = true;
						break;
					default:
						this.toolStripButton_DownLoad.Image = (Image)Properties.Resources.icon01_WH_10;          //DownLoad White   //フロント
						this.toolStripButton_DownLoad.Enabled = true;
						break;
				}
			} else {
				this.toolStripButton_DownLoad.Image = (Image)Properties.Resources.icon01_BR_10;          //DownLoad Black   //フロント
				this.toolStripButton_DownLoad.Enabled = false;
			}
		}
		//RUNキー==============================================
		private void ToolButtonSet_RUN(string F) {
			// No level gate: RUN follows F for every user level.
			switch (F) {
				case "G":
				case "g":
					this.toolStripButton_Run.Image = (Image)Properties.Resources.icon01_GR_05;                  //Test_Run  Gray    //フロント
					this.toolStripButton_Run.Enabled = false;
					break;
				case "B":
				case "b":
					this.toolStripButton_Run.Image = (Image)Properties.Resources.icon07_BR_01;                  //Test_Run  Bule    //フロント
					this.toolStripButton_Run.Enabled = true;
					break;
				default:
					this.toolStripButton_Run.Image = (Image)Properties.Resources.icon07_WH_01;                  //Test_Run  White    //フロント
					this.toolStripButton_Run.Enabled = true;
					break;
			}
		}
		//ＮＥＷキー=============================================
		private void ToolButtonSet_NEW(string F) {
			// Same level gate as DownLoad. It shares toolStripButton_NewStampFile with
			// ToolButtonSet_NewS, which uses other images for "G" and "B", so whichever helper
			// runs last decides the icon.
			User.UserLevel useflevel0 = user.userLevelField;
			if (useflevel0 <= User.UserLevel.Enable) { //操作者　推進者以上E 新規作成許可
				switch (F) {
					case "G":
					case "g":
						this.toolStripButton_NewStampFile.Image = (Image)Properties.Resources.icon07_GR_05;         //New    Gray    //フロント
						this.toolStripButton_NewStampFile.Enabled = false;
						break;
					case "B":
					case "b":
						this.toolStripButton_NewStampFile.Image = (Image)Properties.Resources.icon07_BR_05;         //New    Blue    //フロント
						this.toolStripButton_NewStampFile.Enabled = true;
						break;

					default:
						this.toolStripButton_NewStampFile.Image = (Image)Properties.Resources.icon07_WH_05;          //　フロント New    White　 
						this.toolStripButton_NewStampFile.Enabled = true;
						break;
				}
			} else {
				this.toolStripButton_NewStampFile.Image = (Image)Properties.Resources.icon07_GR_05;         //New    Gray    //フロント
				this.toolStripButton_NewStampFile.Enabled = false;
			}
		}
		//ＪＯＧキー============================================
		private void ToolButtonSet_JOG(string F) {
			// Same level gate as DownLoad. "G" and "B" assign the same image resource, so for
			// those two codes only Enabled differs.
			User.UserLevel useflevel0 = user.userLevelField;
			if (useflevel0 <= User.UserLevel.Enable) { //操作者　推進者以上E 新規作成許可
				switch (F) {
					case "G":
					case "g":
						this.toolStripButton_JOG.Image = (Image)Properties.Resources.icon07_BR_06;              //JOG   　　　　　　Gray    //フロント
						this.toolStripButton_JOG.Enabled = false;
						break;
					case "B":
					case "b":
						this.toolStripButton_JOG.Image = (Image)Properties.Resources.icon07_BR_06;              //JOG   Bule    //フロント
						this.toolStripButton_JOG.Enabled = true;
						break;
					default:
						this.toolStripButton_JOG.Image = (Image)Properties.Resources.icon07_WH_06;              //JOG    White    //フロント
						this.toolStripButton_JOG.Enabled = true;
						break;
				}
			} else {
				this.toolStripButton_JOG.Image = (Image)Properties.Resources.icon07_BR_06;              //JOG   　　    Gray    //フロント
				this.toolStripButton_JOG.Enabled = false;
			}
		}
		//ＮＥＷキー処理===　スタンプ用
		private void ToolButtonSet_NewS(string F) {
			// No level gate, unlike ToolButtonSet_NEW; its only call here passes "W" at the start
			// of ControlIconView.
			switch (F) {
				case "G":
				case "g":
					this.toolStripButton_NewStampFile.Image = (Image)Properties.Resources.gr_newfile_80;         //New    Gray    //フロント
					this.toolStripButton_NewStampFile.Enabled = false;
					break;
				case "B":
				case "b":
					this.toolStripButton_NewStampFile.Image = (Image)Properties.Resources.bl_newfile;                      //　フロント New    White　 
					this.toolStripButton_NewStampFile.Enabled = true;
					break;
				default:
					this.toolStripButton_NewStampFile.Image = (Image)Properties.Resources.icon07_WH_05;                    //　フロント New    White　 
					this.toolStripButton_NewStampFile.Enabled = true;
					break;
			}
		}
		//BARCODEキー處理Null close
		private void ToolButtonSet_Barcode(string F) {
			// The image is the same resource in all three cases, so only Enabled follows the code.
			// Visible is set separately in CheckApriMode.
			switch (F) {
				case "G":
				case "g":
					this.toolStripButton_BarCode_Insert.Image = (Image)Properties.Resources.S_Barcode;     //Barcode InSART
					this.toolStripButton_BarCode_Insert.Enabled = false;
					break;
				case "B":
				case "b":
					this.toolStripButton_BarCode_Insert.Image = (Image)Properties.Resources.S_Barcode;     //Barcode InSART
					this.toolStripButton_BarCode_Insert.Enabled = true;
					break;
				default:
					this.toolStripButton_BarCode_Insert.Image = (Image)Properties.Resources.S_Barcode;     //Barcode InSART
					this.toolStripButton_BarCode_Insert.Enabled = true;
					break;

			}
		}
		//ＣＳＶキー處理Null close
		private void ToolButtonSet_CSV(string F) {
			// As with the barcode button, all three cases assign the same image and only Enabled
			// changes.
			switch (F) {
				case "G":
				case "g":
					this.toolStripButton_CSV.Image = (Image)Properties.Resources.S_CSV;     //ＣＳＶキー
					this.toolStripButton_CSV.Enabled = false;
					break;
				case "B":
				case "b":
					this.toolStripButton_CSV.Image = (Image)Properties.Resources.S_CSV;     //ＣＳＶキー
					this.toolStripButton_CSV.Enabled = true;
					break;

				default:

					this.toolStripButton_CSV.Image = (Image)Properties.Resources.S_CSV;     //ＣＳＶキー
					this.toolStripButton_CSV.Enabled = true;
					break;

			}
		}

		//スタンプ画像表示エリア制御
		private void BmpEaria(ref int Width, ref int Height) {//tとｍをきめる

			// Caps the picture box to an area whose squared diagonal equals MaxBmpKasz while
			// keeping the tool's aspect ratio. TH is (ToolX/ToolY)², which makes HX² + HY² =
			// MaxBmpKasz and HY/HX = ToolX/ToolY. With ToolX = ToolY, TH = 1 and HX = HY =
			// sqrt(20,000,000) ≈ 4472.
			double MaxBmpKasz = 40000000;
			double ToolX = userStamp.tool.ToolX * userStamp.tool.ToolX;
			double ToolY = userStamp.tool.ToolY * userStamp.tool.ToolY;
			double TH = ToolX / ToolY;
			double HX = Math.Sqrt(MaxBmpKasz / (TH + 1));
			double HY = Math.Sqrt(TH * MaxBmpKasz / (TH + 1));

			// Both outputs are replaced only when the requested width exceeds HY; otherwise Width
			// and Height return unchanged. Example: ToolX = 30, ToolY = 40 gives TH = 0.5625, HY ≈
			// 3794.7 and HX ≈ 5059.6. A requested width of 5000 therefore becomes 3794 × 5059
			// after truncation.
			if (HY < Width) {
				Width = (int)HY;
				Height = (int)HX;
			}
		}

		/// <summary>
		/// Sizes the split container from the form size in DPI-scaled pixels. false removes 310 ×
		/// DpiScale of width for the left column that CheckApriMode fills; true removes only 20 ×
		/// DpiScale. Example with DpiScale 1.5, a 1200×800 form and false: 1200 − 465 = 735 wide
		/// and 800 − 30 = 770 high.
		/// </summary>
		private void splitContainer1SizeAjast(bool flag) {
			//画面の割り算タイミング管理
			if (flag == false) {
				int x = this.Width - (int)(310 * DpiScale);//ウインドウ幅から"x"ドット削る
				int y = this.Height - (int)(20 * DpiScale);//ウインドウ高さから"y"ドット削る
				splitContainer1.Size = new Size(x, y);
			} else {
				int x = this.Width - (int)(20 * DpiScale);//ウインドウ幅から"x"ドット削る
				int y = this.Height - (int)(20 * DpiScale);//ウインドウ高さから"y"ドット削る
				splitContainer1.Size = new Size(x, y);
			}
		}

		//画面表示制御
		public bool CheckApriMode() {
			// Sets the picture size, then placement, then visibility from Properties.Settings.
			// Returns false if anything in a sizing try block throws, which skips every step after
			// it; otherwise returns true. add is the vertical offset below the menu strip and
			// toolbar.
			int add = 0;
			//画面モードの制御
			if (Properties.Settings.Default.OperationUser == false) {//操作者モード
                                                                     //画像縮小
                try {
                    //スタンプイメージ画面エリア
                    //スタンプ編集画面のエリア
                    Size pd = splitContainer1.Panel1.ClientSize;
                    // Width is the panel's client width minus a 50 × DpiScale margin, scaled by
                    // SatampPictureRate; Height follows the tool's aspect ratio plus 50. Example:
                    // panel 1000, DpiScale 1, rate 1 and ToolX = ToolY give Width 950 and Height
                    // 1000, which BmpEaria leaves unchanged.
                    int Width = (int)(((double)pd.Width - 50.0 * DpiScale) * (double)SatampPictureRate);
                    int Height = (int)((double)Width * (double)userStamp.tool.ToolY / (double)userStamp.tool.ToolX) + 50;
                    BmpEaria(ref Width, ref Height); //計算してピクチャーBOXに入れる。

                    // The rate is recomputed from the result, so it changes only when BmpEaria
                    // capped the width. With rate 10, the request of 9500 is capped to 4472 and
                    // the rate becomes 4472 / 950 ≈ 4.71. The next call then requests about 4472
                    // and is not capped again.
                    SatampPictureRate = (double)Width / ((double)pd.Width - 50.0 * DpiScale);
                    pictureBox_CsvMarking.Width = Width;
                    //ここからスタンプデータを表示するパネルー computerStampDataの縦幅設定
                    if (Height < panel_CsvMarking.Height) { // computerStampDataの縦幅が表示用パネルより短いとき
                        pictureBox_CsvMarking.Height = (int)panel_CsvMarking.Height; //computerStampDataの縦幅を表示用パネルの縦幅に合わせて伸ばす。　
                    } else {
                        pictureBox_CsvMarking.Height = Height; //computerStampDataの縦幅そのまま。
                    }
                    if (Height < panel_CsvMarking.Height) { // computerStampDataの縦幅が表示用パネルより短いとき
                        pictureBox_CsvMarking.Height = (int)panel_CsvMarking.Height; //computerStampDataの縦幅を表示用パネルの縦幅に合わせて伸ばす。　
                    } else {
                        pictureBox_CsvMarking.Height = Height; //computerStampDataの縦幅そのまま。
                    }
                } catch {
                    return false;             //初期化未了
                }

                // OperationUser is false here, so the container is narrowed by 310 × DpiScale and
                // placed at x = 290 × DpiScale. That leaves room for textBox_StampProgram at x = 5
                // × DpiScale, 180 × DpiScale wide.
                splitContainer1SizeAjast(Properties.Settings.Default.OperationUser);
				add = this.menuStrip1.Height + toolStrip1.Height + 5;
				splitContainer1.Location = new Point((int)(290 * DpiScale), add);//スタンプイメージ表示部を右寄せ
				panel_CsvMarking.Location = new Point((int)(10 * DpiScale), (int)(10 * DpiScale));//スクロールバーの右にくるスタンプデータエリア
				pictureBox_CsvMarking.Location = new Point(0, 0); //スクロールバーでの表示位置を決める。
				dataGridView1.Location = new Point(20, 20);
				setPicturBoxHightSize();//ピクチャーボックスの高さ設定
				// The test-run menu, button2 and the program text box are shown only in this
				// branch; the other branch hides all three.
				testRunToolStripMenuItem.Visible = true;
				button2.Visible = true;

				textBox_StampProgram.Visible = true;
				textBox_StampProgram.Location = new Point((int)(5 * DpiScale), (int)(170 * DpiScale));
				textBox_StampProgram.Width = (int)(180 * DpiScale);
			} else {//Coustmer Mode
                    //画像縮小
                try {
                    //スタンプイメージ画面エリア
                    //スタンプ編集画面のエリア
                    Size pd = splitContainer1.Panel1.ClientSize;
                    // Same sizing steps as the branch above; only the placement that follows
                    // differs.
                    int Width = (int)(((double)pd.Width - 50.0 * DpiScale) * (double)SatampPictureRate);
                    int Height = (int)((double)Width * (double)userStamp.tool.ToolY / (double)userStamp.tool.ToolX) + 50;
                    BmpEaria(ref Width, ref Height); //計算してピクチャーBOXに入れる。

                    SatampPictureRate = (double)Width / ((double)pd.Width - 50.0 * DpiScale);
                    pictureBox_CsvMarking.Width = Width;
                    //ここからスタンプデータを表示するパネルー computerStampDataの縦幅設定
                    if (Height < panel_CsvMarking.Height) { // computerStampDataの縦幅が表示用パネルより短いとき
                        pictureBox_CsvMarking.Height = (int)panel_CsvMarking.Height; //computerStampDataの縦幅を表示用パネルの縦幅に合わせて伸ばす。　
                    } else {
                        pictureBox_CsvMarking.Height = Height; //computerStampDataの縦幅そのまま。
                    }
                    if (Height < panel_CsvMarking.Height) { // computerStampDataの縦幅が表示用パネルより短いとき
                        pictureBox_CsvMarking.Height = (int)panel_CsvMarking.Height; //computerStampDataの縦幅を表示用パネルの縦幅に合わせて伸ばす。　
                    } else {
                        pictureBox_CsvMarking.Height = Height; //computerStampDataの縦幅そのまま。
                    }
                } catch {
                    return false;             //初期化未了
                }

                // OperationUser is true: the container is trimmed by only 20 × DpiScale and placed
                // at x = 1 × DpiScale, covering the area the other branch keeps for the program
                // text box.
                splitContainer1SizeAjast(Properties.Settings.Default.OperationUser);
				add = this.menuStrip1.Height + toolStrip1.Height + 5;
				splitContainer1.Location = new Point((int)(1 * DpiScale), add);//スタンプイメージ表示部を左にする
				panel_CsvMarking.Location = new Point((int)(10 * DpiScale), (int)(10 * DpiScale));//スクロールバーの右にくるスタンプデータエリア
				pictureBox_CsvMarking.Location = new Point(0, 0); //スクロールバーでの表示位置を決める。
				dataGridView1.Location = new Point(20, 20);
				setPicturBoxHightSize();//ピクチャーボックスの高さ設定
				testRunToolStripMenuItem.Visible = false;
				button2.Visible = false;

				textBox_StampProgram.Visible = false;
			}

			//設定ボタン表示だけど動作はいかしておく
			if (Properties.Settings.Default.OperationMente) {//POWER モード
				toolStripMenuItem_HideSetting.Visible = true;
				toolStripButton_BarCode_Insert.Visible = false;
				toolStripButton_CSV.Visible = false;
				toolStripButton_serial.Visible = false;
				toolStripMenuItem_setting.Visible = true;
				toolStripComboBox_StampFileNo.Visible = true;
			} else if (Properties.Settings.Default.OperationUser) {
				toolStripMenuItem_HideSetting.Visible = false;
				toolStripComboBox_StampFileNo.Visible = false;
				upLoadUToolStripMenuItem.Visible = false;
				downLoadDToolStripMenuItem.Visible = false;
				toolStripMenuItem_setting.Visible = false;
			} else {
				toolStripMenuItem_HideSetting.Visible = true;
				toolStripComboBox_StampFileNo.Visible = false;
				upLoadUToolStripMenuItem.Visible = false;
				downLoadDToolStripMenuItem.Visible = false;
				toolStripMenuItem_setting.Visible = false;

				fontEditToolStripMenuItem.Visible = false;
				firmwareUpdateToolStripMenuItem.Visible = false;
				installFDUDriverToolStripMenuItem.Visible = false;
				toolStripMenuItem_LangList.Visible = false;
			}
			// The open menu's visibility depends only on OperationUser, whatever OperationMente
			// says; ControlIconView sets its Enabled state separately by level.
			if (Properties.Settings.Default.OperationUser) { //操作者モード
				openOToolStripMenuItem.Visible = false;     //O2020-08-06
			} else {
				openOToolStripMenuItem.Visible = true;     //O2020-08-06
			}
			return true;
		}
		#endregion
	}
}
