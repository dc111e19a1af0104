using System;

namespace PetPlanner
{
    /// <summary>
    /// An expected error whose message is shown to the user as it is.
    /// </summary>
    public class CaughtedException : ApplicationException
    {
        public CaughtedException(string message) :
            base(message) { }
    }
}
