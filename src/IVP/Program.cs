/*
 * Converts the file named by the last argument via IvpBase.Esegui into an XML file beside it,
 * logging the outcome as one line in a same-named .log file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace IVP
{
    class Program
    {
        static void Main(string[] args)
        {
            // Both cultures are set before Esegui runs, so culture-sensitive parsing and
            // formatting use Italian conventions.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("it-IT");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");

            StreamWriter log = null;
            string msgErrore = string.Empty;
            // With no arguments the index is -1 and this throws.
            string filePath = args[args.Length - 1];
            
            // For example, C:\dati\in.txt yields C:\dati\in.xml here and C:\dati\in.log below.
            string xmlFile = Path.GetFileNameWithoutExtension(filePath) + ".xml";
            xmlFile = Path.Combine(Path.GetDirectoryName(filePath), xmlFile);
            
            string logFile = Path.GetFileNameWithoutExtension(filePath) + ".log";
            logFile = Path.Combine(Path.GetDirectoryName(filePath), logFile);
            try
            {
                // CreateText overwrites any existing log, so it holds only this run's result.
                log = File.CreateText(logFile);

            }

            catch (Exception ex)
            {
                throw ex;
            }


            if (IvpBase.Esegui(filePath, xmlFile, out msgErrore))
            {
                log.WriteLine(string.Format("Generazione del file {0} avvenuta con successo.", xmlFile));
            }
            else
                log.WriteLine(msgErrore);
                 
            // Closing flushes the buffered line to disk.
            log.Close();
            log = null;


        }
    }
}
