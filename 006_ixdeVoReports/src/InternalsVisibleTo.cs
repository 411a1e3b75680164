// The report logic classes are internal; the tests run them as FaReportManager does.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("cyraVel.Tests")]
