/*
 * The first test runs the whole mod through the stub loader into a temporary folder. It checks the
 * header chosen for each table, one flow table's block, and the message section at the end. The
 * second test drives WrapperWriter directly to check its indentation and line endings.
 */
using p3rpc.flowscriptframework.Interfaces;
using Reloaded.Mod.Loader;
using Xunit;

namespace p3rpc.flowscriptframework.dumper.tests
{
    public class DumperTests
    {
        [Fact]
        public void StartDumpsEachTableAsASectionNamedByItsBestHeuristic()
        {
            var flowLib = new FlowFramework();
            // The sixth table sits at position 5, so its functions are numbered 5 << 12 | i,
            // giving 0x5000 to 0x5002 as checked below.
            string[][] tables = [["SYNC", "FLD_A"], ["BTL_A", "AI_B"], ["CMM_A"], ["EVT_A"], ["ITEM_SHOP_LV", "UI_A"], ["FLD_A", "DUNGEON_B", "PUT"], ["FOO"]];
            foreach (var table in tables)
            {
                flowLib.AddTable(table);
            }
            var msgLib = new MsgFramework();
            msgLib.AddTable(["sel", "dlg"]);
            var folder = Directory.CreateTempSubdirectory().FullName;
            var loader = new ModLoader(folder, flowLib, msgLib);
            new Mod().StartEx(loader, loader);

            var text = File.ReadAllText(Path.Combine(folder, "dump.txt"));
            // Keeping only lines that start with a letter leaves just the headers: function lines
            // begin with a tab, and the brace lines are not letters.
            Assert.Equal(["Field", "Battle", "Community", "Event", "Facility", "Field", "Common", "Message 0"], text.Split('\n').Where(x => x != "" && char.IsLetter(x[0])));
            Assert.Contains("Field\n{\n\t0x5000 FLD_A\n\t0x5001 DUNGEON_B\n\t0x5002 PUT\n}\n", text);
            // Message indexes are plain positions, so they start again at 0x0000.
            Assert.EndsWith("Message 0\n{\n\t0x0000 sel\n\t0x0001 dlg\n}\n", text);
        }

        [Fact]
        public void AnExtraEndBracketStaysAtTheMargin()
        {
            var stream = new MemoryStream();
            using (var writer = new WrapperWriter(stream))
            {
                writer.EndBracket();
                writer.StartBracket();
                writer.WriteLine("a");
                writer.EndBracket();
            }
            // The unmatched EndBracket still writes "}" but leaves the indent at zero, so the
            // later block indents "a" by exactly one tab.
            Assert.Equal("}\n{\n\ta\n}\n", System.Text.Encoding.UTF8.GetString(stream.ToArray()));
        }
    }
}
