/*
 * Writes comma-separated log lines to one file per day in a configurable folder. Lines below a
 * minimum level are dropped, and the day's file is rotated once it grows past a size limit. All
 * state is static: InitLogger replaces the defaults with values from ClsLogSetting, creates the
 * folder and deletes files older than the retention period, so it has to run before the first
 * write for those settings to take effect. Every public Debug/Info/Warn/Error/Fatal/Log overload
 * passes its arguments to writeLog. writeLog checks the level, formats the line, appends it under
 * a named mutex and then calls rotateLog. A failed append or rotation is reported by throwing an
 * exception, not by returning false.
 */
using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Windows;
using System.Text;
using System.Globalization;
using Microsoft.VisualBasic;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.TBA;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{

    /// <summary> 
    /// ロガー 
    /// </summary> 
    public class Logger
    {
        // ログ出力先フォルダパス
        private static string logPath = @"C:\log\";

        // ログ出力先ファイル名プレフィクス
        private static string logPrefix = "tool_";

        // ログレベル
        private static LogLevel logLevel = LogLevel.Info;

        // ログファイルサイズ(単位:KB)
        private static long logSize = 10000;

        // ログローテーション日数（90日）
        private static double logRotate = 90;

        // 区切り文字
        private static readonly string delim = ",";
        /// <summary>
        /// Captured once, when the type is first used; its ProcessName fills the bracketed third
        /// field of every log line.
        /// </summary>
        private static Process hProcess = Process.GetCurrentProcess();
        /// <summary> 
        /// ログレベル列挙型 
        /// </summary> 
        public enum LogLevel
        {
            /// <summary>デバッグ</summary>
            Debug = 10,
            /// <summary>一般</summary>
            Info = 20,
            /// <summary>警告</summary>
            Warn = 30,
            /// <summary>エラー</summary>
            Error = 40,
            /// <summary>致命的</summary>
            Fatal = 50
        }

        #region コンストラクタ
        /// <summary> 
        /// コンストラクタ 
        /// </summary> 
        public Logger()
        {
        }
        #endregion

        /// <summary> 
        /// ロガー初期化 
        /// </summary> 
        public static void InitLogger()
        {

            // ログパスをAPリソースから取得
            try
            {
                // Each setting is read in its own try block. A setting that throws leaves only
                // that field at its default above, and the remaining settings still load.
                logPath = ClsLogSetting.logOutputPath;
            }
            catch (Exception)
            {
                // 何もしない
            }
            // ログファイルの接頭文字をAPリソースから取得
            try
            {
                logPrefix = ClsLogSetting.logPrefix;
            }
            catch (Exception)
            {
                // 何もしない
            }
            // ログ出力レベルをAPリソースから取得
            try
            {
                // This assigns the static field, not a parameter; the value loaded here is the
                // threshold that isLogging compares each level against.
                logLevel = ClsLogSetting.logLevel;
            }
            catch (Exception)
            {
                // 何もしない
            }
            // ログファイルサイズをAPリソースから取得
            try
            {
                // The limit is in kilobytes; rotateLog compares it with the file length divided by
                // 1024. If Convert.ToInt64 cannot convert the setting, the 10000 default stays.
                logSize = Convert.ToInt64(ClsLogSetting.logFileSize);
            }
            catch (Exception)
            {
                // 何もしない
            }
            // ログローテーション日数をAPリソースから取得
            try
            {
                // Retention in days. deleteLog subtracts this from today's date, so with 90 a file
                // is removed once the date in its name is earlier than 90 days before today.
                logRotate = Convert.ToDouble(ClsLogSetting.logRotate);
            }
            catch (Exception)
            {
                // 何もしない
            }

            // ログフォルダ存在チェック
            DirectoryInfo di = null;
            // If the folder cannot be created here, the failure is swallowed, but deleteLog's
            // listing of the missing folder then throws, and that exception leaves InitLogger.
            // writeLog also retries the creation on every write.
            try
            {
                di = new DirectoryInfo(logPath);
                if (!(di.Exists))
                {
                    di.Create();
                }
            }
            catch (Exception)
            {
                // 何もしない。（Write時にハンドリングする）
            }

            // 古いログ削除
            deleteLog();
        }

        #region Log
        /// <summary> 
        /// ログ出力処理 
        /// </summary> 
        /// <param name="logLevel">ログレベル</param> 
        /// <param name="message1">メッセージ1</param> 
        /// <returns>True：成功、False：失敗
        /// </returns> 
        public static bool Log(string logLevel, string message1)
        {
            // GetCurrentMethod is evaluated inside Logger, so the class field records Logger's own
            // full name and the function field records "Log", not the caller's names. The
            // overloads that take className and functionName are the ones that record the calling
            // site.
            MethodBase mb = MethodBase.GetCurrentMethod();
            // convStrToLevel matches the text case-insensitively and falls back to Info. Because
            // writeLog throws on failure, this returns true whenever it returns at all.
            return writeLog(convStrToLevel(logLevel), mb.DeclaringType.FullName, mb.Name, message1, "");
        }

        /// <summary> 
        /// デバッグログ書込み処理 
        /// </summary> 
        /// <param name="message1">内容</param> 
        public static void Debug(string message1)
        {
            // As in the other short overloads, the class and function fields record Logger and
            // "Debug", whichever method made the call.
            MethodBase mb = MethodBase.GetCurrentMethod();
            writeLog(LogLevel.Debug, mb.DeclaringType.FullName, mb.Name, message1, "");
        }

        /// <summary> 
        /// 一般ログ書込み処理 
        /// </summary> 
        /// <param name="message1">内容</param> 
        public static void Info(string message1)
        {
            MethodBase mb = MethodBase.GetCurrentMethod();
            writeLog(LogLevel.Info, mb.DeclaringType.FullName, mb.Name, message1, "");
        }

        /// <summary> 
        /// 警告ログ書込み処理 
        /// </summary> 
        /// <param name="message1">内容</param> 
        public static void Warn(string message1)
        {
            MethodBase mb = MethodBase.GetCurrentMethod();
            writeLog(LogLevel.Warn, mb.DeclaringType.FullName, mb.Name, message1, "");
        }

        /// <summary> 
        /// エラーログ書込み処理 
        /// </summary> 
        /// <param name="message1">内容</param> 
        public static void Error(string message1)
        {
            MethodBase mb = MethodBase.GetCurrentMethod();
            writeLog(LogLevel.Error, mb.DeclaringType.FullName, mb.Name, message1, "");
        }

        /// <summary> 
        /// 致命的エラーログ書込み処理 
        /// </summary> 
        /// <param name="message1">内容</param> 
        public static void Fatal(string message1)
        {
            // A Fatal line is always at or above the threshold, because Fatal (50) is the highest
            // level in the enum.
            MethodBase mb = MethodBase.GetCurrentMethod();
            writeLog(LogLevel.Fatal, mb.DeclaringType.FullName, mb.Name, message1, "");
        }
        #endregion

        #region Log
        /// <summary> 
        /// ログ出力処理 
        /// </summary> 
        /// <param name="logLevel">ログレベル</param> 
        /// <param name="message1">メッセージ1</param> 
        /// <param name="message2">メッセージ2</param> 
        /// <returns>True：成功、False：失敗
        /// </returns> 
        public static bool Log(string logLevel, string message1, string message2)
        {
            MethodBase mb = MethodBase.GetCurrentMethod();
            // message2 is written as a separate comma-delimited field after message1. The
            // one-message overloads pass an empty string, which leaves that field blank.
            return writeLog(convStrToLevel(logLevel), mb.DeclaringType.FullName, mb.Name, message1, message2);
        }

        /// <summary> 
        /// デバッグログ書込み処理 
        /// </summary> 
        /// <param name="message1">内容</param> 
        /// <param name="message2">内容2</param> 
        public static void Debug(string message1, string message2)
        {
            MethodBase mb = MethodBase.GetCurrentMethod();
            writeLog(LogLevel.Debug, mb.DeclaringType.FullName, mb.Name, message1, message2);
        }

        /// <summary> 
        /// 一般ログ書込み処理 
        /// </summary> 
        /// <param name="message1">内容</param> 
        /// <param name="message2">内容2</param> 
        public static void Info(string message1, string message2)
        {
            MethodBase mb = MethodBase.GetCurrentMethod();
            writeLog(LogLevel.Info, mb.DeclaringType.FullName, mb.Name, message1, message2);
        }

        /// <summary> 
        /// 警告ログ書込み処理 
        /// </summary> 
        /// <param name="message1">内容</param> 
        /// <param name="message2">内容2</param> 
        public static void Warn(string message1, string message2)
        {
            MethodBase mb = MethodBase.GetCurrentMethod();
            writeLog(LogLevel.Warn, mb.DeclaringType.FullName, mb.Name, message1, message2);
        }

        /// <summary> 
        /// エラーログ書込み処理 
        /// </summary> 
        /// <param name="message1">内容</param> 
        /// <param name="message2">内容2</param> 
        public static void Error(string message1, string message2)
        {
            MethodBase mb = MethodBase.GetCurrentMethod();
            writeLog(LogLevel.Error, mb.DeclaringType.FullName, mb.Name, message1, message2);
        }

        /// <summary> 
        /// 致命的エラーログ書込み処理 
        /// </summary> 
        /// <param name="message1">内容</param> 
        /// <param name="message2">内容2</param> 
        public static void Fatal(string message1, string message2)
        {
            MethodBase mb = MethodBase.GetCurrentMethod();
            writeLog(LogLevel.Fatal, mb.DeclaringType.FullName, mb.Name, message1, message2);
        }
        #endregion

        #region Log
        /// <summary> 
        /// ログ出力処理 
        /// </summary> 
        /// <param name="logLevel">ログレベル</param> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">メッセージ1</param> 
        /// <returns>True：成功、False：失敗
        /// </returns> 
        public static bool Log(string logLevel, string className, string functionName, string message1)
        {
            // The caller supplies className and functionName as text; writeLog removes
            // KibouConst.NAME_SPACE from className before writing it.
            return writeLog(convStrToLevel(logLevel), className, functionName, message1, "");
        }

        /// <summary> 
        /// デバッグログ書込み処理 
        /// </summary> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">内容</param> 
        public static void Debug(string className, string functionName, string message1)
        {
            writeLog(LogLevel.Debug, className, functionName, message1, "");
        }

        /// <summary> 
        /// 一般ログ書込み処理 
        /// </summary> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">内容</param> 
        public static void Info(string className, string functionName, string message1)
        {
            writeLog(LogLevel.Info, className, functionName, message1, "");
        }

        /// <summary> 
        /// 警告ログ書込み処理 
        /// </summary> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">内容</param> 
        public static void Warn(string className, string functionName, string message1)
        {
            writeLog(LogLevel.Warn, className, functionName, message1, "");
        }

        /// <summary> 
        /// エラーログ書込み処理 
        /// </summary> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">内容</param> 
        public static void Error(string className, string functionName, string message1)
        {
            writeLog(LogLevel.Error, className, functionName, message1, "");
        }

        /// <summary> 
        /// 致命的エラーログ書込み処理 
        /// </summary> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">内容</param> 
        public static void Fatal(string className, string functionName, string message1)
        {
            writeLog(LogLevel.Fatal, className, functionName, message1, "");
        }
        #endregion

        #region Log
        /// <summary> 
        /// ログ出力処理 
        /// </summary> 
        /// <param name="logLevel">ログレベル</param> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">メッセージ1</param> 
        /// <param name="message2">メッセージ2</param> 
        /// <returns>True：成功、False：失敗
        /// </returns>         
        public static bool Log(string logLevel, string className, string functionName, string message1, string message2)
        {
            // Same conversion as the other Log overloads: unrecognised level text is logged at
            // Info, and the result is true unless an exception is thrown.
            return writeLog(convStrToLevel(logLevel), className, functionName, message1, message2);
        }

        /// <summary> 
        /// デバッグログ書込み処理 
        /// </summary> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">内容</param> 
        /// <param name="message2">内容2</param> 
        public static void Debug(string className, string functionName, string message1, string message2)
        {
            writeLog(LogLevel.Debug, className, functionName, message1, message2);
        }

        /// <summary> 
        /// 一般ログ書込み処理 
        /// </summary> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">内容</param> 
        /// <param name="message2">内容2</param> 
        public static void Info(string className, string functionName, string message1, string message2)
        {
            writeLog(LogLevel.Info, className, functionName, message1, message2);
        }

        /// <summary> 
        /// 警告ログ書込み処理 
        /// </summary> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">内容</param> 
        /// <param name="message2">内容2</param> 
        public static void Warn(string className, string functionName, string message1, string message2)
        {
            writeLog(LogLevel.Warn, className, functionName, message1, message2);
        }

        /// <summary> 
        /// エラーログ書込み処理 
        /// </summary> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">内容</param> 
        /// <param name="message2">内容2</param> 
        public static void Error(string className, string functionName, string message1, string message2)
        {
            writeLog(LogLevel.Error, className, functionName, message1, message2);
        }

        /// <summary> 
        /// 致命的エラーログ書込み処理 
        /// </summary> 
        /// <param name="className">クラス名</param> 
        /// <param name="functionName">関数名</param> 
        /// <param name="message1">内容</param> 
        /// <param name="message2">内容2</param> 
        public static void Fatal(string className, string functionName, string message1, string message2)
        {
            writeLog(LogLevel.Fatal, className, functionName, message1, message2);
        }
        #endregion

        #region 内部処理
        /// <summary> 
        /// ログ書込み 
        /// </summary> 
        /// <param name="level">ログレベル</param> 
        /// <param name="message">内容</param> 
        /// <returns>True：成功、False：失敗
        /// </returns>
        private static bool writeLog(LogLevel level, string className, string functionName, string message1, string message2)
        {

            // A line below the configured threshold is skipped but still reported as a success,
            // and no file or mutex is touched.
            if (!isLogging(level))
            {
                return true;
            }

            StringBuilder bufSb = new StringBuilder();
            // Exists is only checked inside the try below, so a folder deleted after InitLogger is
            // recreated on the next write.
            DirectoryInfo di = new DirectoryInfo(logPath);

            bool retStatus = true;
            // ログ文字列作成
            bufSb.Append(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + delim);
            // Fields in order: timestamp to milliseconds, [level name], [process name], class,
            // function, message1, message2. Every field, including the last, is followed by delim,
            // so each line ends with a comma.
            bufSb.Append("[" + level.ToString() + "]" + delim);
            bufSb.Append("[" + hProcess.ProcessName + "]" + delim);
            // Replace removes every occurrence of the NAME_SPACE text, not only a leading one. A
            // null className throws here, before the mutex is taken or the file is opened.
            bufSb.Append(className.Replace(KibouConst.NAME_SPACE, "") + delim);
            bufSb.Append(functionName + delim);
            bufSb.Append(message1 + delim);
            bufSb.Append(message2 + delim);

            // ログファイル名作成
            string logFileName = logPath + logPrefix + DateTime.Now.ToString("yyyyMMdd") + "_1.log";

            // ログファイルの書込み排他制御用名前付きミューテックス作成・取得待ち
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, logPrefix + DateTime.Now.ToString("yyyyMMdd"));
            // The mutex name is built from the prefix and the day. Every process using the same
            // prefix therefore shares it and appends to that day's file one at a time. WaitOne
            // blocks without a timeout.
            mutex.WaitOne();

            // Appends always go to the day's "_1.log"; after a rotation, earlier content for the
            // same day sits in _2, _3 and so on.
            try
            {
                // フォルダがなければ作成
                if (!(di.Exists))
                {
                    di.Create();
                }

                // ログに書込み
                // ファイルのオープン
                using (FileStream fs = new FileStream(logFileName, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite))
                {
                    // FileMode.Append creates the file if it is missing, and FileShare.ReadWrite
                    // lets other handles keep the file open for reading or writing while this one
                    // appends.
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        // ログ書込み
                        sw.Write(bufSb.ToString() + "\r\n");
                        // ファイルのクローズ
                        sw.Close();
                    }
                    fs.Close();
                }

            }
            catch (Exception)
            {
                // ログ書込みに失敗しました。
                retStatus = false;
            }
            // Rotation runs while the mutex is still held, so no other writer appends during the
            // renames. Exceptions thrown by rotateLog propagate from here, after the mutex is released.
            try
            {
                // Rotation runs even when the append failed, so the size check still happens on
                // every call that passes the level filter.
                rotateLog(logFileName);
            }
            finally
            {
                // ファイルへの書込み排他制御用のミューテックスを解放
                mutex.ReleaseMutex();
                // The mutex object is created anew on every write, and Close releases this call's
                // handle once ownership has been given up.
                mutex.Close();
            }

            // A failed append becomes an exception that carries the target file name, so no Log
            // overload ever returns false.
            if (retStatus == false)
            {
                throw new Exception("ログの書き込みに失敗しました。" + "ファイル名=" + logFileName);
            }
            return retStatus;
        }

        /// <summary> 
        /// ログローテート処理 
        /// </summary> 
        /// <param name="filepath">ログファイル名</param> 
        private static void rotateLog(string filepath)
        {
            FileInfo fi = null;

            // 変数宣言
            string src = "";
            string dst = "";

            // ファイルオブジェクトを取得
            try
            {
                // Building a FileInfo fails only for an invalid path. A missing file surfaces
                // later, when Length is read outside this try.
                fi = new FileInfo(filepath);
            }
            catch (Exception)
            {
                throw new Exception("ファイル情報の取得に失敗しました。" + "ファイルパス=" + filepath);
            }

            // ファイルサイズチェック
            if (fi.Length / 1024 <= logSize)
            {
                // Integer division truncates to whole kilobytes. With logSize 10000, a
                // 10,240,000-byte file is exactly 10000 KB and stays; a 10,241,024-byte file is
                // 10001 KB and rotates.
                return;
            }

            try
            {

                // ファイルがログビューワ類で開かれていないことを前提とする
                DateTime dt = DateTime.Now;
                // Starts from the number of files matching prefix plus today's date and renames
                // from the highest number down, so no move overwrites an existing file.
                // Substring(..., Length - 5) cuts "1.log" off the path, leaving the part that ends
                // in "_". With _1 and _2 present (count 2), _2 moves to _3, then _1 to _2, and the
                // next write creates a fresh _1. The count assumes that only the numbered files
                // carry that prefix and date.
                for (int i = Directory.GetFiles(logPath, logPrefix + dt.ToString("yyyyMMdd") + "*").Length; i > 0; i--)
                {
                    // ファイル込みのパス文字列を作成
                    src = filepath.Substring(0, filepath.Length - 5) + i + ".log";
                    dst = filepath.Substring(0, filepath.Length - 5) + (i + 1) + ".log";
                    // ファイルのローテーション
                    File.Move(src, dst);
                }
            }
            catch (Exception)
            {
                // src still holds its initial value if Directory.GetFiles itself threw; otherwise
                // it names the move that failed.
                throw new Exception("ログファイルのローテーションに失敗しました。" + "ファイル名=" + src);
            }
        }

        /// <summary> 
        /// ログフォルダから古いログを削除 
        /// </summary> 
        private static void deleteLog()
        {

            // ログファイル一覧
            FileInfo[] logFiles = null;

            // ログファイル一覧を取得
            try
            {
                DirectoryInfo di = new DirectoryInfo(logPath);
                // The pattern also matches names that start with the prefix but are not dated
                // logs; the date check below skips those.
                logFiles = di.GetFiles(logPrefix + "*");
            }
            catch (Exception)
            {
                // A missing or unreadable folder becomes a generic exception here, and InitLogger
                // does not catch it.
                throw new Exception("ログファイルリストの取得に失敗しました。");
            }

            // 削除基準日
            DateTime deleteTime = DateTime.Today.AddDays(logRotate * -1);

            // 削除対象を走査
            for (int i = 0; i < logFiles.Length; i++)
            {
                // ファイル名に含まれる年月日を取得
                string filenameDate = logFiles[i].Name.Replace(logPrefix, "");
                // A name that does not go on with a yyyyMMdd date after the prefix is not a log
                // file and is skipped.
                if (filenameDate.Length < 8 || !DateTime.TryParseExact(filenameDate.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fileDate))
                {
                    continue;
                }

                // 取得した年月日を日付に変換し、基準日より過去であれば削除
                try
                {
                    // A file that cannot be deleted lands in the catch, which stops the whole scan
                    // with a deletion error.
                    if (fileDate < deleteTime && File.Exists(logFiles[i].DirectoryName + @"\" + logFiles[i].Name))
                    {
                        // The date comes from the file name, not the file's timestamps, and is
                        // compared with midnight today minus logRotate days. With 90, a name dated
                        // 91 days ago is deleted and one dated exactly 90 days ago stays.
                        // Name.Replace drops the prefix, so "_2" and later pieces of an old day
                        // are matched by their first eight characters as well.
                        File.Delete(logFiles[i].DirectoryName + @"\" + logFiles[i].Name);
                    }
                }
                catch (Exception)
                {
                    throw new Exception("ログファイルの削除に失敗しました。");
                }

            }
        }

        /// <summary> 
        /// ログ出力可能判定 
        /// </summary> 
        /// <param name="level">ログレベル</param> 
        /// <returns>ログ出力可能：true、不可能：false</returns>
        private static bool isLogging(LogLevel level)
        {

            // ログレベル比較
            if (Convert.ToInt32(level) >= Convert.ToInt32(logLevel))
            {
                // Compares the enum numbers. With the default Info (20), Debug (10) is dropped and
                // Info through Fatal (20–50) are written.
                return true;
            }

            return false;
        }

        /// <summary> 
        /// 文字列をログレベルに変換 
        /// </summary> 
        /// <param name="st">文字列</param> 
        /// <returns>変換したLogLevel</returns> 
        private static LogLevel convStrToLevel(string st)
        {
            // Matching is case-insensitive, so "WARN" and "Warn" both give Warn; a null argument
            // throws NullReferenceException from ToLower.
            if (st.ToLower() == "debug")
            {
                return LogLevel.Debug;
            }
            else if (st.ToLower() == "info")
            {
                return LogLevel.Info;
            }
            else if (st.ToLower() == "warn")
            {
                return LogLevel.Warn;
            }
            else if (st.ToLower() == "error")
            {
                return LogLevel.Error;
            }
            else if (st.ToLower() == "fatal")
            {
                return LogLevel.Fatal;
            }
            else
            {
                // Any unrecognised text, including an empty string, is logged at Info rather than
                // rejected.
                return LogLevel.Info;
            }
        }

        #endregion
    }
}
