/*
 * Serializes a SkillLevel with protobuf-net, prints the bytes as hex, then deserializes them and
 * prints the fields.
 */
#:project ../src/ProtoModels.csproj
using ProtoBuf;
using ProtoModels;

var stream = new MemoryStream();
Serializer.Serialize(stream, new SkillLevel { type = (SkillType)3, level = 2.5f, skillTypeInt = 3 });
Console.WriteLine(Convert.ToHexString(stream.ToArray()));
// Rewind first, because Serialize leaves the stream at its end.
stream.Position = 0;
var skill = Serializer.Deserialize<SkillLevel>(stream);
Console.WriteLine($"type={skill.type} level={skill.level} skillTypeInt={skill.skillTypeInt}");
