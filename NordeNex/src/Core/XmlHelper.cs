using System;
using System.IO;
using System.Xml.Serialization;

namespace NordeNex.Core
{
    /// <summary>
    /// XML 관련 기능 도우미입니다..
    /// </summary>
    public class XmlHelper
    {
        /// <summary>
        /// .xml을 저장할 때 버전 정보가 들어있는 폴더 경로
        /// </summary>
        public static readonly String LOCALREPOSITORY_PATH = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\zenrenix";
        /// <summary>
        /// .xml 파일의 이름.
        /// </summary>
        public const String LOCALREPOSITORY_XML_FILENAME = "zenrenix.xml";

        /// <summary>
        /// 파일을 저장합니다.
        /// </summary>
        /// <typeparam name="T">클래스 형식</typeparam>
        /// <param name="data">데이터</param>
        public static void Save<T>(T data) where T : class, new()
        {
            //경로 설정
            string path = LOCALREPOSITORY_PATH + "\\" + LOCALREPOSITORY_XML_FILENAME;
            //경로 유무 체크
            if (!Directory.Exists(LOCALREPOSITORY_PATH))
                Directory.CreateDirectory(LOCALREPOSITORY_PATH);
            //파일의 존재 유무
            if (!File.Exists(path))
                File.Create(path).Dispose();
            //파일 쓰기
            using (var sw = new StreamWriter(path))
            {
                //XML Serialize
                var _xml = new XmlSerializer(typeof(T));
                // Every type T is written to the same zenrenix.xml, so saving one type replaces
                // whatever another type stored there. StreamWriter truncates the existing content.
                _xml.Serialize(sw, data);
            }
        }
        /// <summary>
        /// 파일을 불러옵니다.
        /// </summary>
        /// <typeparam name="T">클래스 형식</typeparam>
        /// <returns>역직렬화 된 클래스</returns>
        public static T Load<T>() where T : class, new()
        {
            //경로 설정
            string path = LOCALREPOSITORY_PATH + "\\" + LOCALREPOSITORY_XML_FILENAME;
            //폴더가 없으면
            if (!Directory.Exists(LOCALREPOSITORY_PATH))
                //폴더 생성
                Directory.CreateDirectory(LOCALREPOSITORY_PATH);
            //파일이 없으면
            if (!File.Exists(path))
                //새로 생성
                Save(new T());
            //파일 읽기
            using (var sr = new StreamReader(path))
            {
                //XML 역직렬화
                var _xml = new XmlSerializer(typeof(T));
                // A missing file is first written with a default new T(), so the first load
                // returns defaults. A file holding another type or malformed XML makes Deserialize
                // throw InvalidOperationException.
                return (T)_xml.Deserialize(sr);
            }
        }
    }
}
