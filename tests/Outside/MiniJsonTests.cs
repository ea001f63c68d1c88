using System.Collections.Generic;
using MiniJSON;
using Xunit;

public class MiniJsonTests
{
    [Fact]
    public void RoundTripGivesTheTypesTheCallersCast()
    {
        var data = new Dictionary<string, object>
        {
            { "code", 1 }, { "rate", 0.5f }, { "ok", true }, { "uid", "玩家" }, { "none", null },
            { "content", new List<object> { new Dictionary<string, object> { { "type", 2 } }, 3L } }
        };

        var dict = (Dictionary<string, object>)Json.Deserialize(Json.Serialize(data));

        Assert.Equal(1L, dict["code"]);
        Assert.Equal(0.5, dict["rate"]);
        Assert.Equal(true, dict["ok"]);
        Assert.Equal("玩家", dict["uid"]);
        Assert.Null(dict["none"]);
        var content = (List<object>)dict["content"];
        Assert.Equal(2L, ((Dictionary<string, object>)content[0])["type"]);
        Assert.Equal(3L, content[1]);
    }

    [Fact]
    public void MalformedOrNullTextGivesNull()
    {
        Assert.Null(Json.Deserialize("{\"content\":["));
        Assert.Null(Json.Deserialize(null));
    }
}
