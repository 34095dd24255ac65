using System.Windows.Forms;
using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization = true)]
public class Smoke { [Fact] public void Starts() { var f = new Selnerex.Form1(); f.Show(); Application.DoEvents(); f.Close(); } }
