/*
 * Holds the caller's list by reference; the list itself is not copied.
 */
using System.Collections.Generic;

namespace dataconfig
{
	public class ExchangeSkillPiontsArray
	{
		public readonly List<ExchangeSkillPionts> items;

		public ExchangeSkillPiontsArray(List<ExchangeSkillPionts> data)
		{
			items = data;
		}
	}
}
