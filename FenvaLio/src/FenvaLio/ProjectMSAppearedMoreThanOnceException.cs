using System;
using System.Collections.Generic;
using System.Linq;

namespace FenvaLio
{
	public class ProjectMSAppearedMoreThanOnceException : Exception
	{
		/// <summary>
		/// The message has one line per field name, in the given order.
		/// </summary>
		public ProjectMSAppearedMoreThanOnceException(IEnumerable<string> fields) : base(String.Join(Environment.NewLine, fields.Select(x=>"Only one " + x + " per project is allowed")))
		{
		}
	}
}
