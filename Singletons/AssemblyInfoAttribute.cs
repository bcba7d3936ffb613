/*
 * An attribute taking one string argument, which its constructor discards.
 */
using System;
using System.Windows.Forms;

namespace Singletons {
    internal class AssemblyInfoAttribute : System.Attribute {
        public AssemblyInfoAttribute(string str) {
        }
    }
}
