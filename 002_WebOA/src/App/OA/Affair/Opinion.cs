/*
 * Holds plain data with only public properties: Opinion holds an indexed node, clerk, date, result
 * and opinion text, and Node pairs a code with a name.
 */
namespace WebOA.App.OA.Affair
{
    public class Opinion
    {
        public int index { get; set; }
        public string node { get; set; }
        public string nodeText { get; set; }
        public string clerk { get; set; }
        public string clerkText { get; set; }
        public string date { get; set; }
        public string result { get; set; }
        public string opinion { get; set; }
    }

    public class Node
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
