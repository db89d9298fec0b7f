// Stand-in for the protector's hidden-string table of 003_UninstallTool (the strings stay hidden: each slot gives an opaque key naming it).
namespace UninstallTool {
    internal static class ResourceTable {
        // The hidden string at this offset; here only a key naming the slot, never a text.
        internal static string ol99ukmDA(int offset) {
            return "ResourceTable#" + offset;
        }

        // The table's own check, which Main runs first; the stand-in always passes it.
        internal static bool bej4IUP7F(int value) {
            return true;
        }
    }
}
