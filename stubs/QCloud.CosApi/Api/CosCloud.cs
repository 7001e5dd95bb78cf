// Stand-in for QCloud.CosApi.Api.CosCloud (Tencent Cloud COS v4 C# SDK): the object-storage client. No COS
// service can be reached here: UploadFile and DeleteFile check their arguments as the SDK does and then answer
// with the SDK's JSON error reply ({"code": <negative>, "message": ...}); nothing is stored or removed.
using System.Collections.Generic;
using System.IO;

namespace QCloud.CosApi.Api
{
    public class CosCloud
    {
        private readonly int appId;
        private readonly string secretId;
        private readonly string secretKey;
        private readonly int timeOut;

        public CosCloud(int appId, string secretId, string secretKey, int timeOut = 60)
        {
            this.appId = appId;
            this.secretId = secretId;
            this.secretKey = secretKey;
            this.timeOut = timeOut;
        }

        public string UploadFile(string bucketName, string remotePath, string localPath, Dictionary<string, string> parameterDic = null)
        {
            if (!File.Exists(localPath))
                return Reply(-1, "local file not exist");
            if (string.IsNullOrEmpty(bucketName) || string.IsNullOrEmpty(remotePath))
                return Reply(-1, "bucket or remote path is empty");
            return Reply(-1, "cos service unreachable");
        }

        public string DeleteFile(string bucketName, string remotePath, Dictionary<string, string> parameterDic = null)
        {
            if (string.IsNullOrEmpty(bucketName) || string.IsNullOrEmpty(remotePath))
                return Reply(-1, "bucket or remote path is empty");
            return Reply(-1, "cos service unreachable");
        }

        private static string Reply(int code, string message)
        {
            return "{\"code\":" + code + ",\"message\":\"" + message + "\"}";
        }
    }
}
