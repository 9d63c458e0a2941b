/*
 * Writes timestamped text lines to a log file. A constructor sets the path (a built-in default or
 * the caller's) and a fallback error message. Open creates the file and writes header lines,
 * WriteEntry appends entries, and CloseLog writes footer lines and closes both streams. Open must
 * succeed first, since the other two use its writer and silently swallow their own failures.
 */
using System;
using System.IO;


namespace App.Browser
{
    public class FileLogger
    {
        private string logPath = null;
        private string errorMessage = null;
        private FileStream fileStream;
        private StreamWriter writer;

        public FileLogger()
        {
            errorMessage = TextTransform.TransformAndIntern(" ੭݉卪౱݊嵶ݳ卥ౡ݉嶨");
            logPath = TextTransform.TransformAndIntern("ଢ਼܀䷔܀卤ౡ܋劦ੋܳ嶠݆劎ଥܴࢱݸ䙂Ⴡݍ坰ඕۮ䷇䴶ݎ劸ݹ傩ୂ");
        }

        public FileLogger(string path)
        {
            logPath = path;
            errorMessage = TextTransform.TransformAndIntern(" ੭݉卪౱݊嵶ݳ卥ౡ݉嶨");
        }

        public int Open()
        {
            try
            {

                // FileMode.Create truncates any existing file at logPath, so each Open starts an
                // empty log.
                fileStream = new FileStream(logPath, FileMode.Create, FileAccess.Write, FileShare.Write);
                writer = new StreamWriter(fileStream);
                writer.WriteLine(TextTransform.TransformAndIntern("㐲ݶ卹槢"));
                writer.WriteLine(TextTransform.TransformAndIntern("കݡँݢז"));
                writer.WriteLine(TextTransform.TransformAndIntern("っྸಬज"));
                writer.WriteLine(TextTransform.TransformAndIntern("⁖ज"));
            }
            catch (Exception ex)
            {
                // On failure errorMessage holds the exception text and 1 is returned, while 0
                // means the file is ready.
                errorMessage = ex.Message;
                return 1;
            }
            return 0;
        }
        public int CloseLog()
        {
            try
            {
                // If Open never ran or failed, writer is null and the exception is caught, so
                // CloseLog still returns 0.
                writer.WriteLine(TextTransform.TransformAndIntern("かමม檸"));
                writer.WriteLine(TextTransform.TransformAndIntern("㈸ݶ"));
                writer.WriteLine(TextTransform.TransformAndIntern(" ࣱݶ"));
                writer.Flush();
                writer.Close();
                fileStream.Close();
            }
            catch (Exception)
            {

            }
            return 0;
        }
        public int WriteEntry(string message)
        {
            try
            {
                int length = message.Length; int on = 0;
                // Empty messages are skipped; a null message throws on Length and is swallowed by
                // the catch.
                if (length > on)
                {
                    // StreamWriter buffers output, so entries reach disk only when its buffer
                    // fills or when CloseLog flushes.
                    writer.WriteLine(DateTime.Now.ToShortDateString() + TextTransform.TransformAndIntern("!") + DateTime.Now.ToShortTimeString() + TextTransform.TransformAndIntern("$Ĺȸ̡") + message);
                }
            }
            catch (Exception)
            {

            }
            return 0;
        }


    }

}
