// Stand-in for the SimpleJSON library: player.cs imports the namespace and calls nothing in it.
namespace SimpleJSON
{
    class JSONNode { }
}
