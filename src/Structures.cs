/*
 * Pairs a name with a function list for a dump section, and provides a stream writer that prefixes
 * each line with one tab per nesting level.
 */
using AtlusScriptLibrary.Common.Libraries;

namespace p3rpc.flowscriptframework.dumper
{
    public class FlowscriptDumpSection
    {
        public FlowscriptDumpSection(string name, List<FlowScriptModuleFunction> functions)
        {
            Name = name;
            Functions = functions;
        }

        public string Name { get; }

        public List<FlowScriptModuleFunction> Functions { get; }
    }
    public class WrapperWriter : StreamWriter
    {
        /// <inheritdoc/>
        public WrapperWriter(Stream stream) : base(stream)
        {
        }

        private int IndentLevel { get; set; }

        public void Indent()
        {
            IndentLevel += 1;
        }

        public void Unindent()
        {
            // Clamped at zero, so an extra Unindent never makes the level negative.
            IndentLevel = int.Max(IndentLevel - 1, 0);
        }

        public void StartBracket()
        {
            WriteLine("{");
            Indent();
        }

        public void EndBracket()
        {
            // Unindenting before writing puts this brace at the level of its matching StartBracket
            // brace.
            Unindent();
            WriteLine("}");
        }

        public override void WriteLine(string? value)
        {
            // At level 2, "x" is written as two tabs then "x".
            base.WriteLine(new String('\t', IndentLevel) + value);
        }
    }
}
