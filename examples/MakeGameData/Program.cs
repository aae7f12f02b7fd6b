// Makes the game-data file the client loads (Resources/GameData.bytes) from its readable form, a
// JSON list of records, each with its "$type": every record is written with ProtobufSerializer,
// its length in front.
//   dotnet run --project examples/MakeGameData -- examples/MakeGameData/GameData.json 003_TheWallDataData/Resources/GameData.bytes
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using ProtoBuf;
using SolvaRexData;

static class Program
{
    static void Main(string[] args)
    {
        var records = JsonConvert.DeserializeObject<List<GameData>>(File.ReadAllText(args[0]),
            new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto });
        var serializer = new ProtobufSerializer();
        using (var output = File.Create(args[1]))
        {
            foreach (GameData record in records)
                serializer.SerializeWithLengthPrefix(output, record, typeof(GameData), PrefixStyle.Base128, 1);
        }
    }
}
