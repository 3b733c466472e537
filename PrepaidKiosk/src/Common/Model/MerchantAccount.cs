/*
 * Splits a pipe-separated account string into a name and an email.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrepaidKiosk.Common.Model
{
	public class MerchantAccount
	{
		private readonly List<string> _account;

		public MerchantAccount(string account)
		{
			// Null input, or input with no pipe, becomes "|". The list then always has at least
			// two entries, so Name and Email return empty strings instead of throwing. For
			// "shop|x@y", Name is "shop" and Email is "x@y".
			if (account == null || account.IndexOf("|", StringComparison.Ordinal) == -1)
			{
				account = "|";
			}

			_account = account.Split('|').ToList();
		}

		public string Name { get => _account[0]; }
		
		public string Email { get => _account[1]; }
	}
}
