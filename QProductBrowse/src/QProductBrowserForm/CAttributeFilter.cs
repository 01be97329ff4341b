/*
 * Holds one filter string per attribute id.
 */
using System.Collections.Generic;

namespace QProductBrowse.QProductBrowserForm
{
	class CAttributeFilter
	{
		private Dictionary<int, string> m_attributeFilters;
		public CAttributeFilter()
		{
			m_attributeFilters = new Dictionary<int, string>();
		}

		public bool empty
		{
			get { return m_attributeFilters.Count == 0; }
		}

		/// <summary>
		/// A missing id reads as an empty string; setting adds or replaces the entry.
		/// </summary>
		public string this[int id]
		{
			get
			{
				if (m_attributeFilters.ContainsKey(id))
					return m_attributeFilters[id];
				return string.Empty;
			}

			set { m_attributeFilters[id] = value; }
		}

		public List<int> attributeIds
		{
			get
			{
				// Returns a copy of the keys, so callers may set filters while looping over the
				// list.
				return new List<int>(m_attributeFilters.Keys);
			}
		}

		public void reset()
		{
			m_attributeFilters.Clear();
		}
	}
}
