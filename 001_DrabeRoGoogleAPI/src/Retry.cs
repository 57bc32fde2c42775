using System;
using System.Collections.Generic;
using System.Threading;

namespace DrabeRoGoogleAPI
{
	public static class Retry
	{
		/// <summary>
		/// Calls action up to attempts times, waiting interval between the tries, and answers its first
		/// result. When every try fails, their exceptions are thrown together as an AggregateException.
		/// </summary>
		public static T Do<T>(Func<T> action, TimeSpan interval, int attempts)
		{
			List<Exception> exceptions = new List<Exception>();
			for (int attempt = 0; attempt < attempts; attempt++)
			{
				if (attempt > 0)
				{
					Thread.Sleep(interval);
				}
				try
				{
					return action();
				}
				catch (Exception exception)
				{
					exceptions.Add(exception);
				}
			}
			throw new AggregateException(exceptions);
		}
	}
}
