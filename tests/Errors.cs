using System.Collections.Generic;
using System.Linq;
using Vector.DaVinci.A2L.ErrorHandling;
using Xunit;

// The error store is shared by the whole process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace A2L.Model.Tests
{
    /// <summary>
    /// Reads what the shared error store got since a test began.
    /// </summary>
    internal static class Errors
    {
        public static int Count
        {
            get { return ErrorRecordStore.Instance.Items.Count; }
        }

        public static List<ErrorRecordItem> Since(int count)
        {
            return ErrorRecordStore.Instance.Items.Skip(count).ToList();
        }
    }
}
