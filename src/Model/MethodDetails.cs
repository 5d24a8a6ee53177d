/*
 * Pairs a block of Javascript with the snippets that go with it.
 */
using System.Collections.Generic;

namespace Nimble.Model
{
    public class MethodDetails
    {
        public string Javascript { get; set; }
        public List<Snippet> MethodSnippets { get; set; }
    }
}
