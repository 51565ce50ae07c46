/*
 * Extends a tree node with its own data: a string-keyed object dictionary, message and port lists,
 * a code, an ID, indent settings and a mark. It makes all of this survive binary serialization.
 * Serialize writes the base state, these fields, the name, the image keys and the child nodes
 * under fixed keys. The protected constructor reads the same keys back. Clone round-trips the node
 * through an in-memory BinaryFormatter, which yields a deep copy of the whole subtree. The FrmData
 * helpers wrap the dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Security.Permissions;


namespace NORVIZO
{
    [Serializable]
    public class MyTreeNode : TreeNode, ISerializable
    {
        /// <summary>
        /// Every collection and string starts empty rather than null. The FrmData helpers and the
        /// list properties therefore work on a new node straight away.
        /// </summary>
        public MyTreeNode()
        {
            FrmData = new Dictionary<string, object>();
            NodeNo = 0;
            NodeMessage = new List<string>();
            NodeCode = string.Empty;
            Port = new List<string>();
            ID = string.Empty;
            IndentType = MyClass.IndentType.None;
            IndentCount = 0;
            mark = string.Empty;

        }
        /// <summary>
        /// Each key read here must match a key written in Serialize. SerializationInfo throws a
        /// SerializationException when a requested name is absent, so a stream missing any of these
        /// keys cannot be read.
        /// </summary>
        protected MyTreeNode(SerializationInfo info, StreamingContext context)
       : base(info, context)
        {
            FrmData = (Dictionary<string, object>)info.GetValue("FrmData", typeof(Dictionary<string, object>));
            NodeNo = info.GetInt32("NodeNo");
            NodeMessage = (List<string>)info.GetValue("NodeMessage", typeof(List<string>));
            NodeCode = info.GetString("NodeCode");
            Port = (List<string>)info.GetValue("Port", typeof(List<string>));
            ID = info.GetString("ID");
            IndentType = (MyClass.IndentType)info.GetValue("IndentType", typeof(MyClass.IndentType));
            IndentCount = info.GetInt32("IndentCount");
            mark = info.GetString("mark");
            // Mono's TreeNode writes neither Name nor the image keys, and reads back no child it
            // wrote, so the node carries them itself; .NET's base has restored the children already.
            Name = info.GetString("MyTreeNode.Name");
            ImageKey = info.GetString("MyTreeNode.ImageKey");
            SelectedImageKey = info.GetString("MyTreeNode.SelectedImageKey");
            // The check stops each child from being added a second time when the base constructor
            // has already rebuilt the children.
            if (Nodes.Count == 0)
                Nodes.AddRange((MyTreeNode[])info.GetValue("MyTreeNode.Children", typeof(MyTreeNode[])));
        }

        /// <summary>
        /// Mono's TreeNode does not call the virtual Serialize from GetObjectData, so the node
        /// implements the interface again to have its fields written on every runtime.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo si, StreamingContext context)
        {
            Serialize(si, context);
        }

        /// <summary>
        /// Both the base GetObjectData and the explicit interface method reach this override. The
        /// security demand requires callers to hold the serialization-formatter permission.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        protected override void Serialize(SerializationInfo si, StreamingContext context)
        {
            base.Serialize(si, context);
            si.AddValue("FrmData", FrmData);
            si.AddValue("NodeNo", NodeNo);
            si.AddValue("NodeMessage", NodeMessage);
            si.AddValue("NodeCode", NodeCode);
            si.AddValue("Port", Port);
            si.AddValue("ID", ID);
            si.AddValue("IndentType", IndentType);
            si.AddValue("IndentCount", IndentCount);
            si.AddValue("mark", mark);
            si.AddValue("MyTreeNode.Name", Name);
            si.AddValue("MyTreeNode.ImageKey", ImageKey);
            si.AddValue("MyTreeNode.SelectedImageKey", SelectedImageKey);
            // Children are written as a MyTreeNode array. This means every child must be a
            // MyTreeNode for the copy to succeed. Each child then serializes itself the same way,
            // so the full subtree is written recursively.
            MyTreeNode[] children = new MyTreeNode[Nodes.Count];
            Nodes.CopyTo(children, 0);
            si.AddValue("MyTreeNode.Children", children);

        }




        /// <summary>
        /// Values stored here are serialized with the node. Any value that is not serializable
        /// makes Serialize and Clone fail.
        /// </summary>
        public Dictionary<string, object> FrmData { get; set; }
        public int NodeNo { get; set; }
        public List<string> NodeMessage { get; set; }
        public string NodeCode { get; set; }
        public List<string> Port { get; set; }  //pin 1=false  腳位1使用
        public string ID { get; set; }

        /// <summary>
        /// A new node has IndentType None and IndentCount zero.
        /// </summary>
        public MyClass.IndentType IndentType { get; set; }
        public int IndentCount { get; set; }
        public string mark { get; set; }

        public class PinConfiguration
        {
            public bool Used { get; set; }
            public int PinNumber { get; set; }

        }



        //定义一个深拷贝过程
        public override object Clone()
        {
            //新建一个BinaryFormatter实例
            BinaryFormatter binaryFormatter
              = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.Clone));

            //新建一个内存流
            MemoryStream memoryStream = new MemoryStream();

            //把当前对象进行序列化，并序列化到内存流中
            binaryFormatter.Serialize(memoryStream, this);

            //设定流的起始位置
            memoryStream.Position = 0;

            //反序列化内存流中的数据
            object cloneObj = binaryFormatter.Deserialize(memoryStream);

            //关闭内存流
            memoryStream.Close();

            //返回一个原对象的拷贝
            return cloneObj;
        }
        /// <summary>
        /// TryGetValue leaves tmp null when the key is missing. A missing key and a stored null
        /// therefore both return null.
        /// </summary>
        public object FrmDataGetValue(string key)
        {
            object tmp = null;
            FrmData.TryGetValue(key, out tmp);
            return tmp;
        }
        /// <summary>
        /// Removing a key that is not present does nothing.
        /// </summary>
        public void FrmDataRemoveValue(string key)
        {
            FrmData.Remove(key);
        }
        public void FrmDataClearAllValue()
        {
            FrmData.Clear();
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key. To replace a value, call
        /// FrmDataRemoveValue first.
        /// </summary>
        public void FrmDataAddValue(string key, object value)
        {
            FrmData.Add(key, value);
        }

    }
}
