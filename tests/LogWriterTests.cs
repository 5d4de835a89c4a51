/*
 * Checks with xUnit that OutputMsgLog appends one timestamped line per call in call order, and
 * writes each kind's text between the timestamp and the message.
 */
using System;
using System.IO;
using Xunit;

namespace PatchCustomActionLogWriter
{
    // ログ出力処理のテスト
    public class LogWriterTests
    {
        // 無いファイルを作り、呼んだ順に1行ずつ追記する
        [Fact]
        public void OutputMsgLogAppendsLines()
        {
            // A fresh GUID name gives a file that does not exist yet, so the first call must
            // create it.
            string strLogFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");

            LogWriter.OutputMsgLog(strLogFilePath, 1, "first");
            LogWriter.OutputMsgLog(strLogFilePath, 3, "second");

            string[] strLines = File.ReadAllLines(strLogFilePath);
            // The file is deleted before the asserts, so a failing assertion still leaves no file
            // behind.
            File.Delete(strLogFilePath);
            Assert.Equal(2, strLines.Length);
            // The timestamp is 19 characters, for example 2024-01-02 03:04:05.
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d .*first$", strLines[0]);
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d .*second$", strLines[1]);
        }

        // ログ種別の文字列を日時とメッセージの間に書く
        [Theory]
        [InlineData(1, "     INFO   ")]
        [InlineData(2, "     WARN   ")]
        [InlineData(9, "     ERR   ")]
        public void OutputMsgLogWritesKind(int p_iLogKind, string p_strKind)
        {
            // GetTempFileName creates an empty file, so this case writes into a file that already
            // exists.
            string strLogFilePath = Path.GetTempFileName();

            LogWriter.OutputMsgLog(strLogFilePath, p_iLogKind, "msg");

            string strLine = File.ReadAllText(strLogFilePath).TrimEnd();
            File.Delete(strLogFilePath);
            // Substring(19) skips the timestamp, so kind 9 must leave "     ERR   msg".
            Assert.Equal(p_strKind + "msg", strLine.Substring(19));
        }
    }
}
