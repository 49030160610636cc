using System;

namespace POS.DataService
{
    /// <summary>Thrown when a save would exceed the number of records the licensed edition allows.</summary>
    public class MaxRecordsException : ApplicationException
    {
        public MaxRecordsException(string message) : base(message)
        {
        }
    }
}
