using System;
using System.Reflection;
using System.Runtime.Serialization;
using ReportEngine;

namespace Enterprise.Tests.ReportEngineTests
{
    /// <summary>What the SQL Server side would hand the engine: its private steps and the decoded period.</summary>
    static class ReportEngineRun
    {
        public static string NewConnectionString()
        {
            return "Data Source=localhost;Initial Catalog=ReportTest" + Guid.NewGuid().ToString("N") + ";User ID=sa;Password=x;Connect Timeout=2";
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>The period that the ReportPeriodDecode procedure gives back.</summary>
        public static ReportPeriod Period(DateTime from, DateTime to)
        {
            var period = (ReportPeriod)FormatterServices.GetUninitializedObject(typeof(ReportPeriod));
            period.FromDate = from;
            period.ToDate = to;
            return period;
        }
    }
}
