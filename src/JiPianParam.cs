using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.IO;

namespace 极耳切割
{
    /// <summary>
    /// Copying this struct copies only the reference to listSection, so two copies share and change
    /// the same list; Clone gives a separate one.
    /// </summary>
    [Serializable]
   public struct JiPianParam
    {
        /// <summary>
        /// 置为True则不切，反之为切
        /// </summary>
        public bool bUserJier;
        /// <summary>
        /// 总段数
        /// </summary>
        public int iTotalSection; 
        /// <summary>
        /// 开始段
        /// </summary>
        public int iBeginSection; 
        /// <summary>
        /// 最后一段的长度
        /// </summary>
        public float dLastLineLen; 
        /// <summary>
        /// 所有段加起来的总长度
        /// </summary>
        public float dTotalLen;
        /// <summary>
        /// 加载后全部切或是按顺序切
        /// </summary>
        public bool bAllJier; 
        /// <summary>
        /// 统一切高度 
        /// </summary>
        public float dAllHeight; 
        /// <summary>
        /// 统一功率
        /// </summary>
        public float dAllPower;
        /// <summary>
        /// 统一点数
        /// </summary>
        public float dAllPoint;
        /// <summary>
        /// 长度（mm）----开始长度
        /// </summary>
        public int iLenBegin;
        /// <summary>
        /// 长度（mm）----渐变长度
        /// </summary>
        public int iLenFader;
        /// <summary>
        /// 长度（mm）----间隔长度
        /// </summary>
        public int iLenInterval;
        /// <summary>
        /// 长度（mm）----渐变范围
        /// </summary>
        public float dLenFaderVal;
        /// <summary>
        /// 切高（mm）----开始高度
        /// </summary>
        public int iHBegin;
        /// <summary>
        /// 切高（mm）----渐变长度
        /// </summary>
        public int iHFader;
        /// <summary>
        /// 切高（mm）----间隔高度
        /// </summary>
        public int iHInterval;
        /// <summary>
        /// 切高（mm）----渐变范围
        /// </summary>
        public float dHFaderVal;
        /// <summary>
        /// 整体偏移量（mm）
        /// </summary>
        public float dTotalModify;
        /// <summary>
        /// 极耳编辑参数列表
        /// </summary>
        public List<JiPianSectionParam> listSection;
        


       /// <summary>
       /// 深拷贝
       /// </summary>
       /// <typeparam name="T"></typeparam>
       /// <param name="List"></param>
       /// <returns></returns>
       public List<T> Clone<T>(Object List)
       {
           // Deep copy by writing the object with DataContractSerializer for its runtime type and
           // reading it back. A null argument throws, and a result that is not a List<T> comes
           // back as null.
           using (Stream objStream = new MemoryStream())
           {
               DataContractSerializer serializer = new DataContractSerializer(List.GetType());
               serializer.WriteObject(objStream, List);
               // WriteObject leaves the stream at its end, so it must be rewound before
               // ReadObject.
               objStream.Seek(0, SeekOrigin.Begin);
               return serializer.ReadObject(objStream) as List<T>;
           }
       }
    }

    /// <summary>
    /// 极耳编辑参数：极耳规格(FormClassParam.fcDicJierObj的键)与抬高量
    /// </summary>
    [Serializable]
    public class JiPianSectionParam
    {
        public string sParam;
        public float dElevate;
    }
    
}
