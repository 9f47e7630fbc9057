/*
 * Event data carrying the requested field names and a newly created MasterDetailsDataSource for
 * the handler to fill.
 */
using System;
using System.Collections.Generic;


using Valvovo.Printing.Data;

namespace Valvovo.Printing.UI
{
	public sealed class RequestDataEventArgs : EventArgs
	{
		public MasterDetailsDataSource DataSource
		{
			get;set;
		}

		public List<string> Fields
		{
			get;set;
		}

		public RequestDataEventArgs(List<string> fields)
		{
			DataSource = new MasterDetailsDataSource();
			Fields = fields;
		}
	}
}
