/*
 * Wraps a single static NLog logger. Each construction installs a fresh configuration that sends
 * Debug and higher messages from every logger to a daily-archived file under the base directory.
 * Error passes failures from NLog on to the caller, while Debug discards them.
 */
using System;
using System.Configuration;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace HoleInOneAdminAPI.Models
{
    public class Log
    {
        LoggingConfiguration config = new LoggingConfiguration();

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public Log() {
            ConfigSetting();
        }

        public void Error(String message) {
            logger.Error(message);
        }

        public void Debug(String message) {
            try{
            logger.Debug(message);
            }
            catch (Exception)
            {
            }
        }

        public void ConfigSetting()
        {
            FileTarget target = new FileTarget();
            config.AddTarget("file", target);

            target.FileName = "${basedir}/logs/log.txt";
            target.Layout = "${longdate} - ${level:uppercase=true}:${message}${onexception:${newline}EXCEPTION\\: ${exception:format=ToString}}";
            target.ArchiveEvery = FileArchivePeriod.Day;
            target.ArchiveFileName = "${basedir}/logs/log.{#}.txt";
            target.ArchiveNumbering = ArchiveNumberingMode.Date;
            target.ArchiveDateFormat = "yyyyMMdd";

            // The "*" pattern matches every logger name, so this one rule routes all
            // Debug-and-above output to the file target.
            LoggingRule rule = new LoggingRule("*", LogLevel.Debug, target);
            config.LoggingRules.Add(rule);

            LogManager.Configuration = config;

        }
    }
}
