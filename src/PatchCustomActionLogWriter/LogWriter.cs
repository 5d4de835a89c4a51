/*
 * Appends one timestamped line to a log file on each call. OutputMsgLog takes the local-time
 * string from GetNowTime, adds a label for the log kind and the message, then opens the file in
 * append mode, writes the line and closes it. No state is kept between calls.
 */
using System;
using System.IO;

namespace PatchCustomActionLogWriter
{
    // ログ出力処理の本体
    public class LogWriter
    {
        /// <summary>
        /// 概要：ログファイルに、ログ種別で指定された情報を書き込む。<br />
        /// 引数：1．ログファイルのパス<br />
        ///       2．ログ種別<br />
        ///       3．情報メッセージ<br />
        /// 戻値：なし<br />
        /// </summary>
        public static void OutputMsgLog(string p_strLogFilePath,
                                        int p_iLogKind,
                                        string p_strMsg)
        {
            StreamWriter objStmWriter = null;
            string      strNowTime  = "";
            string      strLogLine  = "";

            // ログ出力の日時を得る
            strNowTime = GetNowTime();

            // 出力する文字を生成する。
            strLogLine = strNowTime;

            // Kind 1 gives INFO and kind 2 gives WARN. Any other value, such as 0 or 3, gives ERR.
            if (p_iLogKind == 1)
            {
                strLogLine = strLogLine + "     INFO";
            }
            else if (p_iLogKind == 2)
            {
                strLogLine = strLogLine + "     WARN";
            }
            else
            {
                strLogLine = strLogLine + "     ERR";
            }

            // ログメッセージ
            strLogLine = strLogLine + "   " + p_strMsg;

            // ログファイルのオープン
            objStmWriter = new StreamWriter(p_strLogFilePath, true);
            // Opening with append true adds to the end of the file, and creates it if it is
            // absent.
            objStmWriter.WriteLine(strLogLine);

            // メッセージ書き込みを閉じる。
            objStmWriter.Close();
		}
		
		// 現在日時の取得
        private static string GetNowTime()
        {
            DateTime nowDate;
            string   strNowTime = "";

            // 現在日時の取得
            nowDate = DateTime.Now;

            // 日時を文字列にセットする。
            strNowTime = nowDate.ToString("yyyy-MM-dd HH:mm:ss");

            // HH is the 24-hour clock, so 9:05:03 PM becomes "21:05:03".
            return strNowTime;
        }
    }
}
