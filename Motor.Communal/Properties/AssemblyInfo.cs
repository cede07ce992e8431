using System.Runtime.InteropServices;

// Encryption 的静态构造方法读取此 Guid 生成默认密码
[assembly: Guid("6c1e0f4a-93d2-4b7e-a5c8-2f0d7b9e4a31")]
