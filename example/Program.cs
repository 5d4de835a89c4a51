/*
 * Passes the command-line arguments to LogWriter.OutputMsgLog: log file path, integer log kind,
 * then message.
 */
namespace PatchCustomActionLogWriter
{
    // パッチのカスタムアクションの役でログを出力する例
    public class Program
    {
        /// <summary>
        /// 概要：引数で指定されたログファイルに、ログ種別とメッセージを書き込む。<br />
        /// 引数：ログファイルのパス、ログ種別、情報メッセージ<br />
        /// 戻値：なし<br />
        /// </summary>
        public static void Main(string[] p_strArgs)
        {
            // int.Parse throws on a non-numeric kind, and fewer than three arguments throw
            // IndexOutOfRangeException.
            LogWriter.OutputMsgLog(p_strArgs[0], int.Parse(p_strArgs[1]), p_strArgs[2]);
        }
    }
}
