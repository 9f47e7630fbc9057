/*
 * Holds a master row together with named lists of detail rows, and computes aggregates over one of
 * those lists. AddDataRow groups rows by name, and ActiveDataSet picks the list that Avg, Max, Min
 * and Sum walk. For each row in that list, the aggregates evaluate the expression with this object
 * and the row. Serialization stores only Title and ActiveDataSet beyond the base data, so after
 * deserialization the detail lists start empty.
 */
namespace Valvovo.Printing.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using Valvovo.Printing.Services;
    using System.Reflection;
    using Helpers;

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MasterDetailsDataSource : DataRow
    {
        /// <summary>
        /// Left out of serialization, so each constructor must create both fields again.
        /// </summary>
        [NonSerialized]
        private FormulaEvaluator m_evaluator;
        [NonSerialized]
        private Dictionary<string, List<DataRow>> m_dataSets;

        public string Title { get; set; }
        public string ActiveDataSet { get; set; }

        public Dictionary<string, List<DataRow>> DataSets => m_dataSets;

        public MasterDetailsDataSource()
        {
            this.m_evaluator = new FormulaEvaluator();
            this.m_dataSets = new Dictionary<string, List<DataRow>>();
        }

        protected MasterDetailsDataSource(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.Title = info.GetString("Title");
            this.ActiveDataSet = info.GetString("ActiveDataSet");
            this.m_evaluator = new FormulaEvaluator();
            this.m_dataSets = new Dictionary<string, List<DataRow>>();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("Title", this.Title);
            info.AddValue("ActiveDataSet", this.ActiveDataSet);
        }

        public void AddDataRow(string dsName, DataRow dr)
        {
            // The first row under a name creates its list, and later rows with the same name are
            // appended to it.
            if (!this.m_dataSets.TryGetValue(dsName, out List<DataRow> ds))
            {
                ds = new List<DataRow>();
                this.m_dataSets.Add(dsName, ds);
            }

            ds.Add(dr);
        }

        public List<DataRow> GetDataSet(string name)
        {
            // Throws KeyNotFoundException when no row was ever added under this name.
            return this.m_dataSets[name];
        }

        public double Avg(string expression)
        {
            // The inner quotes are escaped again for each row. On an empty list Average, Max and
            // Min throw, while Sum returns zero.
            return m_dataSets[ActiveDataSet].Average(dr => m_evaluator.Evaluate(FormulaHelper.EscapeInnerQuotes(expression), this, dr));
        }

        public double Max(string expression)
        {
            return m_dataSets[ActiveDataSet].Max(dr => m_evaluator.Evaluate(FormulaHelper.EscapeInnerQuotes(expression), this, dr));
        }

        public double Min(string expression)
        {
            return m_dataSets[ActiveDataSet].Min(dr => m_evaluator.Evaluate(FormulaHelper.EscapeInnerQuotes(expression), this, dr));
        }

        public double Sum(string expression)
        {
            return m_dataSets[ActiveDataSet].Sum(dr => m_evaluator.Evaluate(FormulaHelper.EscapeInnerQuotes(expression), this, dr));
        }
    }
}
