using System.Collections.Generic;
using System.IO;

namespace SharpRenamer.Tests
{
    // The engine joined as Form1 joins it: all four events listened to, the lists read from them.
    public abstract class EngineTest
    {
        private protected TransformEngion _engine;
        protected List<string> _input, _output, _rules, _stored;

        protected EngineTest()
        {
            Restart();
        }

        // A new engine, as at the next start of the program
        protected void Restart()
        {
            _engine = new TransformEngion();
            _engine.InputChanged += names => _input = names;
            _engine.OutputChanged += names => _output = names;
            _engine.TransformersChanged += names => _rules = names;
            _engine.StoredChanged += names => _stored = names;
        }

        // Adds entries by name only; nothing is made on disk
        protected void AddNames(params string[] names)
        {
            foreach (string name in names)
                _engine.AddFile(new FileInfo(Path.Combine(Path.GetTempPath(), name)));
        }
    }
}
