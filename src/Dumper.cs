/*
 * Writes every function table to dump.txt in the mod's folder. For each flow table, the heuristic
 * that gives it the highest confidence score supplies the name for a FlowscriptDumpSection, and
 * that section's name and functions are written out. The message tables follow, named only by
 * their position. WriteSection is the single writer of the format: a header line, then a bracketed
 * block with one "0xIIII name" line per function.
 */
namespace p3rpc.flowscriptframework.dumper
{
    /// <summary>
    /// Writes the flow tables, named by the best heuristic, then the message tables to dump.txt.
    /// </summary>
    public class Dumper
    {
        private readonly DumperContext _context;

        /// <summary>
        /// When several heuristics give the same top score, the one earlier in this list wins,
        /// because MaxBy keeps the first maximal element.
        /// </summary>
        private readonly List<INameHeuristic> _heuristics = [new NameHeuristicCommon(), new NameHeuristicBattle(), new NameHeuristicCommunity(), new NameHeuristicEvent(), new NameHeuristicFacility(), new NameHeuristicField()];

        public Dumper(DumperContext context)
        {
            _context = context;
        }

        public void Dump()
        {
            var path = Path.Combine(_context._modLocation, "dump.txt");
            using (var writer = new WrapperWriter(File.Create(path)))
            {
                foreach (var table in _context._flowLib.Tables)
                {
                    var section = new FlowscriptDumpSection(_heuristics.MaxBy(x => x.GetNameConfidence(table))!.Name, table);
                    WriteSection(writer, section.Name, section.Functions.Select(x => (x.Index, x.Name)));
                }
                // Message tables get no heuristic, so the first one is headed "Message 0", the
                // second "Message 1", and so on.
                for (int i = 0; i < _context._msgLib.Tables.Count; i++)
                {
                    WriteSection(writer, $"Message {i}", _context._msgLib.Tables[i].Select(x => (x.Index, x.Name)));
                }
            }
            // Logging happens after the using block, so the file is already disposed by the time
            // the path is reported.
            _context._logger.WriteLine($"Dumped the function tables to {path}");
        }

        private static void WriteSection(WrapperWriter writer, string name, IEnumerable<(int Index, string Name)> functions)
        {
            writer.WriteLine(name);
            writer.StartBracket();
            foreach (var function in functions)
            {
                // X4 pads the index to at least four hex digits, so 1 prints as 0x0001 and 0x5002
                // as 0x5002. Larger indexes widen and are not cut.
                writer.WriteLine($"0x{function.Index:X4} {function.Name}");
            }
            writer.EndBracket();
        }
    }
}
