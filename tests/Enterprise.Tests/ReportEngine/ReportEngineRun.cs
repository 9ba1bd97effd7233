using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.Serialization;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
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

        /// <summary>An engine on a new connection string whose XPO objects are kept in memory (XpoProvider=InMemoryDataStore); its SQL still goes to that host.</summary>
        public static global::ReportEngine.ReportEngine NewEngine()
        {
            string connectionString = NewConnectionString();
            var engine = new global::ReportEngine.ReportEngine(connectionString);
            XpoDefault.DataLayer = XpoDefault.GetDataLayer("XpoProvider=InMemoryDataStore;" + connectionString, AutoCreateOption.SchemaAlreadyExists);
            return engine;
        }

        /// <summary>Runs the action while this thread's message boxes are read and closed, as pressing OK does; gives their titles (or what <paramref name="read"/> reads of each).</summary>
        public static List<string> AnsweringMessageBoxes(Action run, Func<Form, string> read = null)
        {
            var dialogs = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only this thread's message boxes: forms of tests running beside this one are theirs to close.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox) && !f.InvokeRequired).ToList())
                    {
                        dialogs.Add(read == null ? open.Text : read(open));
                        open.Close();
                    }
                };
                timer.Start();
                run();
            }
            return dialogs;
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
