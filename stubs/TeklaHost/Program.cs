// Stand-in for Tekla Structures, the host program: opens a model folder and runs the plug-in on a part of it.
using System;

namespace TeklaHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            throw new NotImplementedException();
        }
    }
}
