using System.Runtime.CompilerServices;

// The tests call the uninstall steps directly, behind Main's confirmation.
[assembly: InternalsVisibleTo("Tests")]
