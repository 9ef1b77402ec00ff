/*
 * Defines protobuf-net contracts whose numbered members set the wire format: the tags, not the
 * property names, identify each field, so changing a tag stops earlier encoded data from reading
 * back.
 */
using ProtoBuf; 

namespace ProtoModels
{
    public class MyClass
    {
        public MyClass()
        {
        }
    }
    

    public enum SkillType
    {
    }

    [ProtoContract]
    public class SkillLevel
    {
        [ProtoMember(1)]
        public SkillType type { get; set; }
        [ProtoMember(2)]
        public float level { get; set; }
        /// <summary>
        /// Tag 3 holds the skill type as a plain int alongside the SkillType enum in tag 1.
        /// </summary>
        [ProtoMember(3)]
        public int skillTypeInt { get; set; }
    }

    [ProtoContract]
    public class ActiveTraining
    {
        [ProtoMember(1)]
        public int id { get; set; }
        /// <summary>
        /// startTime is a 64-bit integer on the wire.
        /// </summary>
        [ProtoMember(2)]
        public long startTime { get; set; }
    }

    [ProtoContract]
    public class CharacterLookProperty
    {
        [ProtoMember(1)]
        public int type { get; set; }
        [ProtoMember(2)]
        public int activeIndex { get; set; }
    }

    [ProtoContract]
    public class UsedItemProperty
    {
        [ProtoMember(1)]
        public int type { get; set; }
        [ProtoMember(2)]
        public string activeId { get; set; }
    }

}
