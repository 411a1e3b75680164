// NewPrmCtrl and its helpers are internal; the tests drive them as the screens do.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("cyraVel.Tests")]
