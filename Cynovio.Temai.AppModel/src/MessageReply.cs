/*
 * Mutable data holder for one reply, which can also carry a tree of further replies through its
 * ChildReply list. Scalars and references are stored exactly as assigned. The lists and AgentShop
 * references start as null, so readers must check before enumerating Images or ChildReply.
 * ParentId, ParentFloor and ParentUser describe the reply being answered, and none of these values
 * is derived from another here.
 */
using System.Collections.Generic;

namespace Cynovio.Temai.AppModel
{
    public class MessageReply
    {
        long _PKID;
        long _MsgId;
        string _Content;
        long _UserId;
        int _Checked;
        bool _IsDelete;
        int _Floor;
        long _CreateTime;
        long _ParentId;
        int _ParentFloor;

        List<string> _Images;
        AgentShop _User;
        AgentShop _ParentUser;

        /// <summary>
        /// Each child is itself a MessageReply, so the structure can nest to any depth. The getter
        /// hands back the same list reference that was assigned, so changes made through it are
        /// seen by every holder of that list.
        /// </summary>
        List<MessageReply> _ChildReply;

        /// <summary>
        /// HasMoreChildren and HasMoreChildrenCount are independent fields. Setting one never
        /// updates the other, and neither is compared with ChildReply.Count.
        /// </summary>
        bool _HasMoreChildren;
        int _HasMoreChildrenCount;

        public long PKID
        {
            get { return this._PKID; }
            set { this._PKID = value; }
        }

        public long MsgId
        {
            get { return this._MsgId; }
            set { this._MsgId = value; }
        }
        public string Content
        {
            get { return this._Content; }
            set { this._Content = value; }
        }
        public long UserId
        {
            get { return this._UserId; }
            set { this._UserId = value; }
        }
        public int Checked
        {
            get { return this._Checked; }
            set { this._Checked = value; }
        }
        public bool IsDelete
        {
            get { return this._IsDelete; }
            set { this._IsDelete = value; }
        }
        public int Floor
        {
            get { return this._Floor; }
            set { this._Floor = value; }
        }
        public long CreateTime
        {
            get { return this._CreateTime; }
            set { this._CreateTime = value; }
        }
        public long ParentId
        {
            get { return this._ParentId; }
            set { this._ParentId = value; }
        }
        public int ParentFloor
        {
            get { return this._ParentFloor; }
            set { this._ParentFloor = value; }
        }

        public List<string> Images
        {
            get { return this._Images; }
            set { this._Images = value; }
        }
        public AgentShop User
        {
            get { return this._User; }
            set { this._User = value; }
        }
        public AgentShop ParentUser
        {
            get { return this._ParentUser; }
            set { this._ParentUser = value; }
        }

        public List<MessageReply> ChildReply
        {
            get { return this._ChildReply; }
            set { this._ChildReply = value; }
        }
        public bool HasMoreChildren
        {
            get { return this._HasMoreChildren; }
            set { this._HasMoreChildren = value; }
        }

        public int HasMoreChildrenCount
        {
            get { return this._HasMoreChildrenCount; }
            set { this._HasMoreChildrenCount = value; }
        }
    }
}
