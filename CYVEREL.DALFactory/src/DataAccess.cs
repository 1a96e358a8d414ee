/*
 * Hands out data-access objects by reflection: each public Create method appends a fixed type name
 * to AssemblyPath, which is read once from the DAL app setting, asks CreateObject for an instance
 * and casts it to the matching CYVEREL.IDAL interface. CreateObject looks in DataCache under the
 * full type name and loads the assembly and instantiates the type only when the cache gives null,
 * then stores the new object for later calls. AssemblyPath is used both as the assembly to load
 * and as the namespace of each type. An unknown type name yields null, while load or constructor
 * failures propagate as exceptions.
 */
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using System.Configuration;
using System.Reflection;

namespace CYVEREL.DALFactory
{
    /// <summary> 
    /// 创建对应的数据访问类的实例，通过反射机制实现
    /// </summary> 
    public sealed class DataAccess
    {
        /// <summary> 
        /// 构造函数 
        /// </summary> 
        public DataAccess()
        {

        }

        /// <summary> 
        /// 创建不使用缓存的实例 
        /// </summary> 
        /// <param name="AssemblyPath">命名空间</param> 
        /// <param name="classNamespace">类命名空间</param> 
        /// <returns>object</returns> 
        private static object CreateObjectNoCache(string AssemblyPath, string classNamespace)
        {
            // Any failure below, from loading the assembly to running the type's constructor, is
            // caught and turned into a null result, so a caller cannot tell a missing assembly
            // from a missing type.
            try
            {
                // Assembly.Load takes a display name such as Foo.Dal, not a file path.
                // CreateInstance uses a public parameterless constructor and matches the type name
                // case-sensitively, giving null when no such type exists in that assembly.
                object objType = Assembly.Load(AssemblyPath).CreateInstance(classNamespace);
                // Nothing is cached on this path, so each call builds a fresh object from the
                // assembly, which is loaded or reused if already loaded.
                return objType;
            }
            catch
            {
                // The exception itself is discarded, so the caller receives only null and must
                // check for it before use.
                return null;
            }
        }

        /// <summary> 
        /// 使用缓存的实例 
        /// </summary> 
        /// <param name="AssemblyPath">命名空间</param> 
        /// <param name="classNamespace">类命名空间</param> 
        /// <returns>object</returns> 
        private static object CreateObject(string AssemblyPath, string classNamespace)
        {
            // The cache key is the full type name alone, for example Foo.Dal.BFJLXXB, so each
            // Create method has its own entry. Any non-null object the cache returns is handed
            // back without building a new one.
            object objType = DataCache.GetCache(classNamespace);
            // A cache hit skips reflection entirely; the load below runs only when the lookup
            // gives null.
            if (objType == null)
            {
                // The try exists only for the rethrow below and does not change what the caller
                // sees.
                try
                {
                    // Assembly.Load raises for a null or unknown assembly name, for example when
                    // the DAL setting is absent. CreateInstance wraps an exception from the type's
                    // constructor in TargetInvocationException. In both cases SetCache is never
                    // reached.
                    objType = Assembly.Load(AssemblyPath).CreateInstance(classNamespace);
                    // Runs only after instantiation returned, so the new object, or null when the
                    // type name matched nothing, goes to SetCache under the same key used for the
                    // lookup above.
                    DataCache.SetCache(classNamespace, objType);
                }
                catch
                {
                    // The bare throw keeps the original exception and its stack trace, so failures
                    // reach the Create method and its caller unchanged.
                    throw;
                }
            }
            // This is either the cached object or the one just built. The Create methods cast it
            // without a null check, so a null here becomes a null interface reference.
            return objType;
        }

        /// <summary>
        /// 创建BFJLXXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IBFJLXXB CreateBFJLXXB()
        {
            // With DAL set to Foo.Dal this gives Foo.Dal.BFJLXXB, which serves both as the
            // DataCache key and as the type to create.
            string ClassNamespace = AssemblyPath + ".BFJLXXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IBFJLXXB)objType;
        }


        /// <summary>
        /// 创建DLRZ5数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IDLRZ5 CreateDLRZ5()
        {
            // CreateObject returns the cached object for this name if there is one; reflection
            // runs only when the lookup yields null.
            string ClassNamespace = AssemblyPath + ".DLRZ5";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IDLRZ5)objType;
        }


        /// <summary>
        /// 创建DSRYB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IDSRYB CreateDSRYB()
        {
            string ClassNamespace = AssemblyPath + ".DSRYB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // A null from CreateObject casts to a null IDSRYB, while an object of the wrong type
            // throws InvalidCastException here.
            return (CYVEREL.IDAL.IDSRYB)objType;
        }


        /// <summary>
        /// 创建GSQQB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGSQQB CreateGSQQB()
        {
            // The suffix GSQQB must equal the class name in the DAL assembly, case included, or
            // CreateObject returns null.
            string ClassNamespace = AssemblyPath + ".GSQQB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGSQQB)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_GRDJ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_GRDJ CreateGZ_BZ_GRDJ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_GRDJ";
            // Exceptions from loading the assembly or running the constructor pass straight
            // through this method to its caller.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_GRDJ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_GRSYQ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_GRSYQ CreateGZ_BZ_GRSYQ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_GRSYQ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Once DataCache holds an object for this name, later calls hand back that entry, so
            // callers may share one IGZ_BZ_GRSYQ object.
            return (CYVEREL.IDAL.IGZ_BZ_GRSYQ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_GWYDJ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_GWYDJ CreateGZ_BZ_GWYDJ()
        {
            // The DAL namespace must equal the assembly name, because AssemblyPath is used for
            // both; Foo.Dal yields Foo.Dal.GZ_BZ_GWYDJ.
            string ClassNamespace = AssemblyPath + ".GZ_BZ_GWYDJ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_GWYDJ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_GWYJBGZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_GWYJBGZ CreateGZ_BZ_GWYJBGZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_GWYJBGZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // The instance is typed only as object until this cast, so a mismatch shows up at run
            // time rather than when compiling.
            return (CYVEREL.IDAL.IGZ_BZ_GWYJBGZ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_GWYTG数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_GWYTG CreateGZ_BZ_GWYTG()
        {
            // Because the key is the full type name, this entry is distinct from GZ_BZ_GWYJBGZ and
            // every other suffix in the cache.
            string ClassNamespace = AssemblyPath + ".GZ_BZ_GWYTG";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_GWYTG)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_GWYZW数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_GWYZW CreateGZ_BZ_GWYZW()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_GWYZW";
            // When the type cannot be found, CreateInstance gives null, which is passed to
            // SetCache and returned from here unchanged.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_GWYZW)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_JGGRGWGZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_JGGRGWGZ CreateGZ_BZ_JGGRGWGZ()
        {
            // The created class needs a public parameterless constructor; otherwise CreateInstance
            // throws MissingMethodException before SetCache runs.
            string ClassNamespace = AssemblyPath + ".GZ_BZ_JGGRGWGZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_JGGRGWGZ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_JGGRJSDJ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_JGGRJSDJ CreateGZ_BZ_JGGRJSDJ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_JGGRJSDJ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Callers receive null if the DAL assembly has no GZ_BZ_JGGRJSDJ type, so they must
            // check before use.
            return (CYVEREL.IDAL.IGZ_BZ_JGGRJSDJ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_JGGRTG数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_JGGRTG CreateGZ_BZ_JGGRTG()
        {
            // A Foo.Dal setting turns this into Foo.Dal.GZ_BZ_JGGRTG; the leading dot separates
            // namespace and class.
            string ClassNamespace = AssemblyPath + ".GZ_BZ_JGGRTG";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_JGGRTG)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_JTBZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_JTBZ CreateGZ_BZ_JTBZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_JTBZ";
            // Once an object is cached under this name, later calls skip Assembly.Load and
            // CreateInstance entirely.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_JTBZ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_SYGBDJ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_SYGBDJ CreateGZ_BZ_SYGBDJ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_SYGBDJ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // If CreateObject throws, control never reaches this cast, so no partly built object
            // is returned.
            return (CYVEREL.IDAL.IGZ_BZ_SYGBDJ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_SYGW数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_SYGW CreateGZ_BZ_SYGW()
        {
            // If the DAL key is missing from app settings, this string is just .GZ_BZ_SYGW, and
            // Assembly.Load fails on the null assembly name.
            string ClassNamespace = AssemblyPath + ".GZ_BZ_SYGW";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_SYGW)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_SYGWFWDZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_SYGWFWDZ CreateGZ_BZ_SYGWFWDZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_SYGWFWDZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // The returned reference may be shared with other callers through the cache, so state
            // held inside it is seen by all of them.
            return (CYVEREL.IDAL.IGZ_BZ_SYGWFWDZ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_SYGWGZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_SYGWGZ CreateGZ_BZ_SYGWGZ()
        {
            // The class name is resolved inside the single assembly named by AssemblyPath, not
            // across other loaded assemblies.
            string ClassNamespace = AssemblyPath + ".GZ_BZ_SYGWGZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_SYGWGZ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_SYJXQ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_SYJXQ CreateGZ_BZ_SYJXQ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_SYJXQ";
            // This uses the caching path, which rethrows failures, rather than
            // CreateObjectNoCache, which returns null on failure.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_SYJXQ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_SYTG数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_SYTG CreateGZ_BZ_SYTG()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_SYTG";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // The cast to IGZ_BZ_SYTG is the only type check, because CreateObject itself returns
            // plain object.
            return (CYVEREL.IDAL.IGZ_BZ_SYTG)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_SYXJGZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_SYXJGZ CreateGZ_BZ_SYXJGZ()
        {
            // With Foo.Dal the name is Foo.Dal.GZ_BZ_SYXJGZ; a DAL value ending in a dot would
            // give two dots, and no type would be found.
            string ClassNamespace = AssemblyPath + ".GZ_BZ_SYXJGZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_SYXJGZ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_ZFQWTG数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_ZFQWTG CreateGZ_BZ_ZFQWTG()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_ZFQWTG";
            // A failure to load the DAL assembly surfaces from this call as the exception
            // Assembly.Load raised, not as null.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_ZFQWTG)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_BBXMSZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_BBXMSZ CreateGZ_CZ_BBXMSZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_CZ_BBXMSZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Null comes back unchanged when no GZ_CZ_BBXMSZ class is present; only an object of
            // the wrong type throws here.
            return (CYVEREL.IDAL.IGZ_CZ_BBXMSZ)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_BGl数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_BGl CreateGZ_CZ_BGl()
        {
            // The lowercase l in GZ_CZ_BGl is significant, because the type lookup is
            // case-sensitive.
            string ClassNamespace = AssemblyPath + ".GZ_CZ_BGl";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_CZ_BGl)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_GZXM数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_GZXM CreateGZ_CZ_GZXM()
        {
            string ClassNamespace = AssemblyPath + ".GZ_CZ_GZXM";
            // Every Create method uses the same AssemblyPath, so all data-access types come from
            // the same configured assembly.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_CZ_GZXM)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_KXBB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_KXBB CreateGZ_CZ_KXBB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_CZ_KXBB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // A cached object is cast the same way as a freshly built one, so both must implement
            // IGZ_CZ_KXBB.
            return (CYVEREL.IDAL.IGZ_CZ_KXBB)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_RJBBKZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_RJBBKZ CreateGZ_CZ_RJBBKZ()
        {
            // GZ_CZ_RJBBKZ and RJBBKZ are separate keys and type names, so each gets its own cache
            // entry and instance.
            string ClassNamespace = AssemblyPath + ".GZ_CZ_RJBBKZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_CZ_RJBBKZ)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_SJZHCZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_SJZHCZ CreateGZ_CZ_SJZHCZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_CZ_SJZHCZ";
            // Reflection is attempted again on each call for which DataCache returns null for this
            // name.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_CZ_SJZHCZ)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_YXJ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_YXJ CreateGZ_CZ_YXJ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_CZ_YXJ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // The value returned is the configured assembly's GZ_CZ_YXJ object viewed through the
            // interface, or null.
            return (CYVEREL.IDAL.IGZ_CZ_YXJ)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_ZCZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_ZCZ CreateGZ_CZ_ZCZ()
        {
            // The suffix is appended after the namespace dot, giving for example
            // Foo.Dal.GZ_CZ_ZCZ.
            string ClassNamespace = AssemblyPath + ".GZ_CZ_ZCZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_CZ_ZCZ)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_ZHXMDZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_ZHXMDZ CreateGZ_CZ_ZHXMDZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_CZ_ZHXMDZ";
            // CreateObject receives both the assembly name and the full type name, but the cache
            // looks only at the second.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_CZ_ZHXMDZ)objType;
        }


        /// <summary>
        /// 创建GZ_DW_BMXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DW_BMXX CreateGZ_DW_BMXX()
        {
            string ClassNamespace = AssemblyPath + ".GZ_DW_BMXX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // A constructor that throws reaches the caller wrapped in TargetInvocationException,
            // raised before this cast.
            return (CYVEREL.IDAL.IGZ_DW_BMXX)objType;
        }


        /// <summary>
        /// 创建GZ_DW_DWXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DW_DWXX CreateGZ_DW_DWXX()
        {
            // The name must match the DAL class exactly, including its underscores, for
            // CreateInstance to find it.
            string ClassNamespace = AssemblyPath + ".GZ_DW_DWXX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DW_DWXX)objType;
        }


        /// <summary>
        /// 创建GZ_DW_DWZC数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DW_DWZC CreateGZ_DW_DWZC()
        {
            string ClassNamespace = AssemblyPath + ".GZ_DW_DWZC";
            // On a miss, the freshly created object is passed to SetCache under this name before
            // it returns to this method.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DW_DWZC)objType;
        }


        /// <summary>
        /// 创建GZ_DW_GWSZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DW_GWSZ CreateGZ_DW_GWSZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_DW_GWSZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // This returns null rather than throwing when the assembly loads but holds no
            // GZ_DW_GWSZ type.
            return (CYVEREL.IDAL.IGZ_DW_GWSZ)objType;
        }


        /// <summary>
        /// 创建GZ_DW_JFXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DW_JFXX CreateGZ_DW_JFXX()
        {
            // The static constructor has set AssemblyPath before this line can run, so it holds
            // the configured value, or null if the key is absent.
            string ClassNamespace = AssemblyPath + ".GZ_DW_JFXX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DW_JFXX)objType;
        }


        /// <summary>
        /// 创建GZ_DW_JSWMJ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DW_JSWMJ CreateGZ_DW_JSWMJ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_DW_JSWMJ";
            // GZ_DW_JSWMJ and GZ_RY_JSWMJ differ only in the middle part, yet they are distinct
            // cache keys and types.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DW_JSWMJ)objType;
        }


        /// <summary>
        /// 创建GZ_RY_06GGXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_06GGXX CreateGZ_RY_06GGXX()
        {
            // A digit after the underscore, as in GZ_RY_06GGXX, is valid in a C# type name and is
            // matched as written.
            string ClassNamespace = AssemblyPath + ".GZ_RY_06GGXX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_06GGXX)objType;
        }


        /// <summary>
        /// 创建GZ_RY_06QKH数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_06QKH CreateGZ_RY_06QKH()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_06QKH";
            // On later misses, Assembly.Load returns the already loaded assembly, so only object
            // creation repeats.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_06QKH)objType;
        }


        /// <summary>
        /// 创建GZ_RY_BFGZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_BFGZ CreateGZ_RY_BFGZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_BFGZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // No null check follows, so callers that use the result directly fail with
            // NullReferenceException when no type matched.
            return (CYVEREL.IDAL.IGZ_RY_BFGZ)objType;
        }


        /// <summary>
        /// 创建GZ_RY_DQXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_DQXX CreateGZ_RY_DQXX()
        {
            // The leading dot here and the namespace in AssemblyPath together must form the full
            // type name declared in the DAL assembly.
            string ClassNamespace = AssemblyPath + ".GZ_RY_DQXX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_DQXX)objType;
        }


        /// <summary>
        /// 创建GZ_RY_DZDAB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_DZDAB CreateGZ_RY_DZDAB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_DZDAB";
            // Both a cached object and a new one come through this call, and the caller cannot
            // tell which it got.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_DZDAB)objType;
        }


        /// <summary>
        /// 创建GZ_RY_FDGZJL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_FDGZJL CreateGZ_RY_FDGZJL()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_FDGZJL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // This cast is the only place where the DAL class is checked against IGZ_RY_FDGZJL.
            return (CYVEREL.IDAL.IGZ_RY_FDGZJL)objType;
        }


        /// <summary>
        /// 创建GZ_RY_FDXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_FDXX CreateGZ_RY_FDXX()
        {
            // A Foo.Dal setting yields Foo.Dal.GZ_RY_FDXX as key and type name.
            string ClassNamespace = AssemblyPath + ".GZ_RY_FDXX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_FDXX)objType;
        }


        /// <summary>
        /// 创建GZ_RY_GLBD数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_GLBD CreateGZ_RY_GLBD()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_GLBD";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // This returns null when the DAL assembly has no GZ_RY_GLBD type, while exceptions
            // from loading or construction propagate instead.
            return (CYVEREL.IDAL.IGZ_RY_GLBD)objType;
        }


        /// <summary>
        /// 创建GZ_RY_GZJL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_GZJL CreateGZ_RY_GZJL()
        {
            // GZ_RY_GZJL is a key of its own, separate from GZ_RY_GZJL_TBQSPLS despite the shared
            // prefix.
            string ClassNamespace = AssemblyPath + ".GZ_RY_GZJL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_GZJL)objType;
        }


        /// <summary>
        /// 创建GZ_RY_GZJL_TBQSPLS数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_GZJL_TBQSPLS CreateGZ_RY_GZJL_TBQSPLS()
        {
            // The part after the last dot is matched as one class name, underscores included, not
            // as nested namespaces.
            string ClassNamespace = AssemblyPath + ".GZ_RY_GZJL_TBQSPLS";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_GZJL_TBQSPLS)objType;
        }


        /// <summary>
        /// 创建GZ_RY_GZLXBD数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_GZLXBD CreateGZ_RY_GZLXBD()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_GZLXBD";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // A cast of null succeeds, so this returns null rather than throwing when no
            // GZ_RY_GZLXBD type exists.
            return (CYVEREL.IDAL.IGZ_RY_GZLXBD)objType;
        }


        /// <summary>
        /// 创建GZ_RY_JBXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_JBXX CreateGZ_RY_JBXX()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_JBXX";
            // On a cache miss this loads the assembly named by AssemblyPath and builds a
            // GZ_RY_JBXX instance; on a hit it reuses the stored one.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_JBXX)objType;
        }


        /// <summary>
        /// 创建GZ_RY_JC数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_JC CreateGZ_RY_JC()
        {
            // The two-letter suffix JC must match the DAL class name exactly, case included.
            string ClassNamespace = AssemblyPath + ".GZ_RY_JC";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_JC)objType;
        }


        /// <summary>
        /// 创建GZ_RY_JDZW数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_JDZW CreateGZ_RY_JDZW()
        {
            // GZ_RY_JDZW and GZ_ZD_JDZW share their last part, but they are separate types with
            // separate cache entries.
            string ClassNamespace = AssemblyPath + ".GZ_RY_JDZW";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_JDZW)objType;
        }


        /// <summary>
        /// 创建GZ_RY_JTJL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_JTJL CreateGZ_RY_JTJL()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_JTJL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Failures inside the type's constructor never reach this cast, because they are
            // thrown from CreateObject.
            return (CYVEREL.IDAL.IGZ_RY_JTJL)objType;
        }


        /// <summary>
        /// 创建GZ_RY_JXGZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_JXGZ CreateGZ_RY_JXGZ()
        {
            // One DAL assembly serves every interface in this class, so an assembly that lacks
            // some types gives null for just those.
            string ClassNamespace = AssemblyPath + ".GZ_RY_JXGZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_JXGZ)objType;
        }


        /// <summary>
        /// 创建GZ_RY_KH数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_KH CreateGZ_RY_KH()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_KH";
            // Whatever DataCache returns for this key is used as it is, provided it is not null.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_KH)objType;
        }


        /// <summary>
        /// 创建GZ_RY_LLXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_LLXX CreateGZ_RY_LLXX()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_LLXX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // The caller gets an IGZ_RY_LLXX or null, while an incompatible object raises
            // InvalidCastException.
            return (CYVEREL.IDAL.IGZ_RY_LLXX)objType;
        }


        /// <summary>
        /// 创建GZ_RY_LSXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_LSXX CreateGZ_RY_LSXX()
        {
            // With Foo.Dal configured, the lookup key is Foo.Dal.GZ_RY_LSXX.
            string ClassNamespace = AssemblyPath + ".GZ_RY_LSXX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_LSXX)objType;
        }


        /// <summary>
        /// 创建GZ_RY_TFGZXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_TFGZXX CreateGZ_RY_TFGZXX()
        {
            // An unset DAL setting makes this .GZ_RY_TFGZXX, and the later Assembly.Load call
            // throws ArgumentNullException.
            string ClassNamespace = AssemblyPath + ".GZ_RY_TFGZXX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_TFGZXX)objType;
        }


        /// <summary>
        /// 创建GZ_RY_TGBL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_TGBL CreateGZ_RY_TGBL()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_TGBL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // SetCache has already been called with a newly built object before this cast runs, so
            // a failing cast does not undo that call.
            return (CYVEREL.IDAL.IGZ_RY_TGBL)objType;
        }


        /// <summary>
        /// 创建GZ_RY_TGXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_TGXX CreateGZ_RY_TGXX()
        {
            // The suffix TGXX is distinct from TGBL above, which gives separate type names and
            // cache entries.
            string ClassNamespace = AssemblyPath + ".GZ_RY_TGXX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_TGXX)objType;
        }


        /// <summary>
        /// 创建GZ_RY_XL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_XL CreateGZ_RY_XL()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_XL";
            // AssemblyPath is passed separately so that CreateObject can load the assembly by
            // name, while the second argument names the class.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_XL)objType;
        }


        /// <summary>
        /// 创建GZ_RY_ZD数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_ZD CreateGZ_RY_ZD()
        {
            // For a Foo.Dal setting the key is Foo.Dal.GZ_RY_ZD, a plain string, so no type check
            // happens until the cast.
            string ClassNamespace = AssemblyPath + ".GZ_RY_ZD";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_ZD)objType;
        }


        /// <summary>
        /// 创建GZ_RY_ZW数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_ZW CreateGZ_RY_ZW()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_ZW";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // A null result here means the DAL assembly lacked GZ_RY_ZW, and callers must handle
            // that case.
            return (CYVEREL.IDAL.IGZ_RY_ZW)objType;
        }


        /// <summary>
        /// 创建GZ_XT_CDB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_XT_CDB CreateGZ_XT_CDB()
        {
            // As in each Create method, the type name is built fresh on every call from the static
            // AssemblyPath.
            string ClassNamespace = AssemblyPath + ".GZ_XT_CDB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_XT_CDB)objType;
        }
        /// <summary>
        /// 创建GZ_XT_DXXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_XT_DXXB CreateGZ_XT_DXXB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_XT_DXXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // On a cache hit, the lookup and this cast are the only work done.
            return (CYVEREL.IDAL.IGZ_XT_DXXB)objType;
        }

        /// <summary>
        /// 创建GZ_XT_QXCDB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_XT_QXCDB CreateGZ_XT_QXCDB()
        {
            // For a Foo.Dal setting this names Foo.Dal.GZ_XT_QXCDB.
            string ClassNamespace = AssemblyPath + ".GZ_XT_QXCDB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_XT_QXCDB)objType;
        }


        /// <summary>
        /// 创建GZ_XT_TXLB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_XT_TXLB CreateGZ_XT_TXLB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_XT_TXLB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // InvalidCastException arises here if the object created for GZ_XT_TXLB does not
            // implement IGZ_XT_TXLB.
            return (CYVEREL.IDAL.IGZ_XT_TXLB)objType;
        }


        /// <summary>
        /// 创建GZ_XT_YWCLB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_XT_YWCLB CreateGZ_XT_YWCLB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_XT_YWCLB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Exceptions from Assembly.Load or the class's constructor escape this method
            // untouched.
            return (CYVEREL.IDAL.IGZ_XT_YWCLB)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_BHYY数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_BHYY CreateGZ_ZD_BHYY()
        {
            // The GZ_ZD_BHYY class must have a public parameterless constructor for CreateInstance
            // to build it.
            string ClassNamespace = AssemblyPath + ".GZ_ZD_BHYY";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_ZD_BHYY)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_GBZW数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_GBZW CreateGZ_ZD_GBZW()
        {
            string ClassNamespace = AssemblyPath + ".GZ_ZD_GBZW";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Construction happens only on a cache miss, so constructor work is not repeated while
            // the entry stays cached.
            return (CYVEREL.IDAL.IGZ_ZD_GBZW)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_GWLX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_GWLX CreateGZ_ZD_GWLX()
        {
            // Case matters here: GZ_ZD_GWLX must be spelled exactly as in the DAL assembly.
            string ClassNamespace = AssemblyPath + ".GZ_ZD_GWLX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_ZD_GWLX)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_GZSF数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_GZSF CreateGZ_ZD_GZSF()
        {
            string ClassNamespace = AssemblyPath + ".GZ_ZD_GZSF";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Null is returned if no such type exists, because CreateObject does not treat that as
            // an error.
            return (CYVEREL.IDAL.IGZ_ZD_GZSF)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_HY数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_HY CreateGZ_ZD_HY()
        {
            // A Foo.Dal setting turns this into Foo.Dal.GZ_ZD_HY.
            string ClassNamespace = AssemblyPath + ".GZ_ZD_HY";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_ZD_HY)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_JDZW数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_JDZW CreateGZ_ZD_JDZW()
        {
            string ClassNamespace = AssemblyPath + ".GZ_ZD_JDZW";
            // This method shares AssemblyPath and the cache with every other Create method, keyed
            // only by its own type name.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_ZD_JDZW)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_JTDY数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_JTDY CreateGZ_ZD_JTDY()
        {
            string ClassNamespace = AssemblyPath + ".GZ_ZD_JTDY";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Callers see only the IGZ_ZD_JTDY view; the concrete DAL type stays behind the
            // interface.
            return (CYVEREL.IDAL.IGZ_ZD_JTDY)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_QH数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_QH CreateGZ_ZD_QH()
        {
            // If DAL names an assembly that cannot be found, Assembly.Load throws
            // FileNotFoundException, which reaches the caller.
            string ClassNamespace = AssemblyPath + ".GZ_ZD_QH";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_ZD_QH)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_ZDXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_ZDXX CreateGZ_ZD_ZDXX()
        {
            string ClassNamespace = AssemblyPath + ".GZ_ZD_ZDXX";
            // A previous call that cached an object under this name lets this one return without
            // touching the assembly.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_ZD_ZDXX)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_ZJFL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_ZJFL CreateGZ_ZD_ZJFL()
        {
            string ClassNamespace = AssemblyPath + ".GZ_ZD_ZJFL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // The cast checks the object only when it is non-null; a null passes through as a null
            // IGZ_ZD_ZJFL.
            return (CYVEREL.IDAL.IGZ_ZD_ZJFL)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_ZWDY数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_ZWDY CreateGZ_ZD_ZWDY()
        {
            // The type name depends entirely on the configuration plus this fixed suffix.
            string ClassNamespace = AssemblyPath + ".GZ_ZD_ZWDY";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_ZD_ZWDY)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_ZYJSZW数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_ZYJSZW CreateGZ_ZD_ZYJSZW()
        {
            // This returns the new or cached object, and creation errors propagate because
            // CreateObject rethrows them.
            string ClassNamespace = AssemblyPath + ".GZ_ZD_ZYJSZW";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_ZD_ZYJSZW)objType;
        }


        /// <summary>
        /// 创建QX_CZQXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IQX_CZQXB CreateQX_CZQXB()
        {
            string ClassNamespace = AssemblyPath + ".QX_CZQXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // The QX_ names use the same assembly and namespace as the GZ_ classes; only the
            // suffix differs.
            return (CYVEREL.IDAL.IQX_CZQXB)objType;
        }


        /// <summary>
        /// 创建QX_JSXXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IQX_JSXXB CreateQX_JSXXB()
        {
            // A Foo.Dal setting gives Foo.Dal.QX_JSXXB as cache key and type name.
            string ClassNamespace = AssemblyPath + ".QX_JSXXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IQX_JSXXB)objType;
        }


        /// <summary>
        /// 创建QX_YHXXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IQX_YHXXB CreateQX_YHXXB()
        {
            string ClassNamespace = AssemblyPath + ".QX_YHXXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Null comes back when the assembly has no QX_YHXXB class, so callers need a null
            // check.
            return (CYVEREL.IDAL.IQX_YHXXB)objType;
        }


        /// <summary>
        /// 创建QX_YWQX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IQX_YWQX CreateQX_YWQX()
        {
            // The suffix QX_YWQX is looked up case-sensitively within the single DAL assembly.
            string ClassNamespace = AssemblyPath + ".QX_YWQX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IQX_YWQX)objType;
        }


        /// <summary>
        /// 创建RJBBKZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IRJBBKZ CreateRJBBKZ()
        {
            // This key is distinct from GZ_CZ_RJBBKZ: it is shorter and names another class in the
            // same namespace.
            string ClassNamespace = AssemblyPath + ".RJBBKZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IRJBBKZ)objType;
        }


        /// <summary>
        /// 创建SBSJWJB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.ISBSJWJB CreateSBSJWJB()
        {
            string ClassNamespace = AssemblyPath + ".SBSJWJB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Any object that does not implement ISBSJWJB makes this cast throw
            // InvalidCastException.
            return (CYVEREL.IDAL.ISBSJWJB)objType;
        }


        /// <summary>
        /// 创建SJKBBXXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.ISJKBBXXB CreateSJKBBXXB()
        {
            // For Foo.Dal the name is Foo.Dal.SJKBBXXB.
            string ClassNamespace = AssemblyPath + ".SJKBBXXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.ISJKBBXXB)objType;
        }


        /// <summary>
        /// 创建TXXXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.ITXXXB CreateTXXXB()
        {
            string ClassNamespace = AssemblyPath + ".TXXXB";
            // On a cache miss this call loads the DAL assembly, which the runtime keeps loaded for
            // later calls.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.ITXXXB)objType;
        }


        /// <summary>
        /// 创建XTCWRZ5数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IXTCWRZ5 CreateXTCWRZ5()
        {
            // The trailing digit in XTCWRZ5 is part of the class name and must match exactly.
            string ClassNamespace = AssemblyPath + ".XTCWRZ5";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IXTCWRZ5)objType;
        }


        /// <summary>
        /// 创建XTCZRZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IXTCZRZ CreateXTCZRZ()
        {
            string ClassNamespace = AssemblyPath + ".XTCZRZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // A null result passes through the cast, while an exception raised in CreateObject
            // never reaches it.
            return (CYVEREL.IDAL.IXTCZRZ)objType;
        }


        /// <summary>
        /// 创建zh_hmc数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.Izh_hmc Createzh_hmc()
        {
            // Lowercase names such as zh_hmc must be spelled the same way in the DAL assembly,
            // because matching is case-sensitive.
            string ClassNamespace = AssemblyPath + ".zh_hmc";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.Izh_hmc)objType;
        }


        /// <summary>
        /// 创建zh_lshmc数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.Izh_lshmc Createzh_lshmc()
        {
            // zh_lshmc and GZ_QZ_JJLSHMC differ in case and prefix, so they are separate types and
            // cache keys.
            string ClassNamespace = AssemblyPath + ".zh_lshmc";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.Izh_lshmc)objType;
        }


        /// <summary>
        /// 创建ZHBZXXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IZHBZXXB CreateZHBZXXB()
        {
            string ClassNamespace = AssemblyPath + ".ZHBZXXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // The interface IZHBZXXB comes from CYVEREL.IDAL, while the concrete class comes only
            // from the configured assembly.
            return (CYVEREL.IDAL.IZHBZXXB)objType;
        }


        /// <summary>
        /// 创建ZPXXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IZPXXB CreateZPXXB()
        {
            // With Foo.Dal, this builds Foo.Dal.ZPXXB.
            string ClassNamespace = AssemblyPath + ".ZPXXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IZPXXB)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_ZHZDXX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_ZHZDXX CreateGZ_ZD_ZHZDXX()
        {
            string ClassNamespace = AssemblyPath + ".GZ_ZD_ZHZDXX";
            // A cached entry is reused when present; otherwise an object is created, passed to
            // SetCache and returned to this cast.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_ZD_ZHZDXX)objType;
        }


        /// <summary>
        /// 创建GZ_XT_SJRZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_XT_SJRZ CreateGZ_XT_SJRZ()
        {
            // Each call concatenates the name anew, and the string is not kept between calls.
            string ClassNamespace = AssemblyPath + ".GZ_XT_SJRZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_XT_SJRZ)objType;
        }


        /// <summary>
        /// 创建GZ_DA_DALBGLB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DA_DALBGLB CreateGZ_DA_DALBGLB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_DA_DALBGLB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // This returns null when the GZ_DA_DALBGLB type is missing and throws when the
            // assembly is missing.
            return (CYVEREL.IDAL.IGZ_DA_DALBGLB)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_JBGZTZJL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_JBGZTZJL CreateGZ_BZ_JBGZTZJL()
        {
            // The namespace in AssemblyPath plus this suffix must name the class exactly, for
            // example Foo.Dal.GZ_BZ_JBGZTZJL.
            string ClassNamespace = AssemblyPath + ".GZ_BZ_JBGZTZJL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_JBGZTZJL)objType;
        }


        /// <summary>
        /// 创建GZ_RY_XZGZNX数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_XZGZNX CreateGZ_RY_XZGZNX()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_XZGZNX";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // InvalidCastException is thrown here, after SetCache has received a new object, if
            // that object does not implement IGZ_RY_XZGZNX.
            return (CYVEREL.IDAL.IGZ_RY_XZGZNX)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_DWFWB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_DWFWB CreateGZ_CZ_DWFWB()
        {
            // An absent DAL setting leaves only .GZ_CZ_DWFWB here, and loading then fails before
            // any object exists.
            string ClassNamespace = AssemblyPath + ".GZ_CZ_DWFWB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_CZ_DWFWB)objType;
        }


        /// <summary>
        /// 创建GZ_DA_YHXXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DA_YHXXB CreateGZ_DA_YHXXB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_DA_YHXXB";
            // This method shares the cache with the other Create methods under its own key, so
            // GZ_DA_YHXXB and QX_YHXXB do not collide.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DA_YHXXB)objType;
        }


        /// <summary>
        /// 创建GZ_DA_JDYHXXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DA_JDYHXXB CreateGZ_DA_JDYHXXB()
        {
            // GZ_DA_JDYHXXB extends the GZ_DA_YHXXB name, but it is a separate class and cache
            // entry.
            string ClassNamespace = AssemblyPath + ".GZ_DA_JDYHXXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DA_JDYHXXB)objType;
        }


        /// <summary>
        /// 创建GZ_DA_JDCZRZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DA_JDCZRZ CreateGZ_DA_JDCZRZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_DA_JDCZRZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Null is returned as a null IGZ_DA_JDCZRZ, so callers should test it before calling
            // its members.
            return (CYVEREL.IDAL.IGZ_DA_JDCZRZ)objType;
        }


        /// <summary>
        /// 创建GZ_DW_SYDWNDJXGZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DW_SYDWNDJXGZ CreateGZ_DW_SYDWNDJXGZ()
        {
            // For Foo.Dal this is Foo.Dal.GZ_DW_SYDWNDJXGZ.
            string ClassNamespace = AssemblyPath + ".GZ_DW_SYDWNDJXGZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DW_SYDWNDJXGZ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_YENFJZWDJGZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_YENFJZWDJGZ CreateGZ_BZ_YENFJZWDJGZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_YENFJZWDJGZ";
            // Constructor exceptions come back from CreateObject wrapped in
            // TargetInvocationException.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_YENFJZWDJGZ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_YENFJZWDJGZTG数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_YENFJZWDJGZTG CreateGZ_BZ_YENFJZWDJGZTG()
        {
            // Despite the shared prefix, the TG suffix makes this a different class from
            // GZ_BZ_YENFJZWDJGZ.
            string ClassNamespace = AssemblyPath + ".GZ_BZ_YENFJZWDJGZTG";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_YENFJZWDJGZTG)objType;
        }


        /// <summary>
        /// 创建GZ_RY_NDWXJ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_NDWXJ CreateGZ_RY_NDWXJ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_NDWXJ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // The cast gives callers a typed view of the same object that CreateObject created or
            // took from the cache.
            return (CYVEREL.IDAL.IGZ_RY_NDWXJ)objType;
        }


        /// <summary>
        /// 创建GZ_RY_NDMBKHJ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_NDMBKHJ CreateGZ_RY_NDMBKHJ()
        {
            // The lookup is case-sensitive, so GZ_RY_NDMBKHJ must match the DAL class name letter
            // for letter.
            string ClassNamespace = AssemblyPath + ".GZ_RY_NDMBKHJ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_NDMBKHJ)objType;
        }


        /// <summary>
        /// 创建GZ_QZ_JJHMC数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_QZ_JJHMC CreateGZ_QZ_JJHMC()
        {
            string ClassNamespace = AssemblyPath + ".GZ_QZ_JJHMC";
            // Reflection runs only on a cache miss for this exact name.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_QZ_JJHMC)objType;
        }


        /// <summary>
        /// 创建GZ_QZ_JJJHSPB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_QZ_JJJHSPB CreateGZ_QZ_JJJHSPB()
        {
            // A DAL assembly without GZ_QZ_JJJHSPB makes this method return null instead of
            // failing.
            string ClassNamespace = AssemblyPath + ".GZ_QZ_JJJHSPB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_QZ_JJJHSPB)objType;
        }


        /// <summary>
        /// 创建GZ_QZ_JJLSHMC数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_QZ_JJLSHMC CreateGZ_QZ_JJLSHMC()
        {
            string ClassNamespace = AssemblyPath + ".GZ_QZ_JJLSHMC";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Only non-null results are type-checked by the cast; null is returned as it is.
            return (CYVEREL.IDAL.IGZ_QZ_JJLSHMC)objType;
        }


        /// <summary>
        /// 创建GZ_QZ_SJWJB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_QZ_SJWJB CreateGZ_QZ_SJWJB()
        {
            // Foo.Dal gives Foo.Dal.GZ_QZ_SJWJB as key and type.
            string ClassNamespace = AssemblyPath + ".GZ_QZ_SJWJB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_QZ_SJWJB)objType;
        }


        /// <summary>
        /// 创建GZ_DA_DAWJSHB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DA_DAWJSHB CreateGZ_DA_DAWJSHB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_DA_DAWJSHB";
            // An error loading the configured assembly propagates from here with its original
            // stack trace.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DA_DAWJSHB)objType;
        }


        /// <summary>
        /// 创建GZ_DA_DAWJSHMXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DA_DAWJSHMXB CreateGZ_DA_DAWJSHMXB()
        {
            // GZ_DA_DAWJSHMXB and GZ_DA_DAWJSHB are separate keys despite the shared stem.
            string ClassNamespace = AssemblyPath + ".GZ_DA_DAWJSHMXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DA_DAWJSHMXB)objType;
        }


        /// <summary>
        /// 创建GZ_DA_DAZLMXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DA_DAZLMXB CreateGZ_DA_DAZLMXB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_DA_DAZLMXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // An InvalidCastException here means the class found under this name does not
            // implement IGZ_DA_DAZLMXB.
            return (CYVEREL.IDAL.IGZ_DA_DAZLMXB)objType;
        }


        /// <summary>
        /// 创建GZ_DA_DAZLXXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DA_DAZLXXB CreateGZ_DA_DAZLXXB()
        {
            // The suffix is appended after a dot, so AssemblyPath must not end with one.
            string ClassNamespace = AssemblyPath + ".GZ_DA_DAZLXXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DA_DAZLXXB)objType;
        }


        /// <summary>
        /// 创建GZ_BF_GZBDBFMXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BF_GZBDBFMXB CreateGZ_BF_GZBDBFMXB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BF_GZBDBFMXB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Later calls return the stored object for as long as DataCache gives it back for this
            // key.
            return (CYVEREL.IDAL.IGZ_BF_GZBDBFMXB)objType;
        }


        /// <summary>
        /// 创建GZ_BF_GZBFWJSBB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BF_GZBFWJSBB CreateGZ_BF_GZBFWJSBB()
        {
            // A missing DAL setting leads to ArgumentNullException from Assembly.Load inside
            // CreateObject.
            string ClassNamespace = AssemblyPath + ".GZ_BF_GZBFWJSBB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BF_GZBFWJSBB)objType;
        }


        /// <summary>
        /// 创建GZ_JX_DWJXYHZB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_JX_DWJXYHZB CreateGZ_JX_DWJXYHZB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_JX_DWJXYHZB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // A null result means no GZ_JX_DWJXYHZB class was found in the DAL assembly.
            return (CYVEREL.IDAL.IGZ_JX_DWJXYHZB)objType;
        }


        /// <summary>
        /// 创建GZ_JX_DWJXZLNB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_JX_DWJXZLNB CreateGZ_JX_DWJXZLNB()
        {
            // With Foo.Dal, the name becomes Foo.Dal.GZ_JX_DWJXZLNB.
            string ClassNamespace = AssemblyPath + ".GZ_JX_DWJXZLNB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_JX_DWJXZLNB)objType;
        }


        /// <summary>
        /// 创建GZ_JX_RYJXMXB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_JX_RYJXMXB CreateGZ_JX_RYJXMXB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_JX_RYJXMXB";
            // The created class must offer a public parameterless constructor, or else
            // MissingMethodException propagates.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_JX_RYJXMXB)objType;
        }


        /// <summary>
        /// 创建GZ_QZ_PDF数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_QZ_PDF CreateGZ_QZ_PDF()
        {
            // The PDF suffix is in capitals and is matched that way against the class name.
            string ClassNamespace = AssemblyPath + ".GZ_QZ_PDF";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_QZ_PDF)objType;
        }


        /// <summary>
        /// 创建GZ_DA_RYZDYMLB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DA_RYZDYMLB CreateGZ_DA_RYZDYMLB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_DA_RYZDYMLB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // The compiler accepts a cast from object to any interface, so a mismatch fails only
            // when this line runs.
            return (CYVEREL.IDAL.IGZ_DA_RYZDYMLB)objType;
        }


        /// <summary>
        /// 创建GZ_DA_BLLCB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DA_BLLCB CreateGZ_DA_BLLCB()
        {
            // Like the other GZ_DA_ methods, this resolves inside the one assembly named by
            // AssemblyPath.
            string ClassNamespace = AssemblyPath + ".GZ_DA_BLLCB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DA_BLLCB)objType;
        }


        /// <summary>
        /// 创建GZ_RY_JSWMJ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_JSWMJ CreateGZ_RY_JSWMJ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_JSWMJ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // GZ_RY_JSWMJ differs from GZ_DW_JSWMJ and GZ_RY_JSWMJSPLS, and each has its own cache
            // entry.
            return (CYVEREL.IDAL.IGZ_RY_JSWMJ)objType;
        }


        /// <summary>
        /// 创建GZ_CCLJGLB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CCLJGLB CreateGZ_CCLJGLB()
        {
            // For a Foo.Dal setting this is Foo.Dal.GZ_CCLJGLB, which has no second underscore
            // group.
            string ClassNamespace = AssemblyPath + ".GZ_CCLJGLB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_CCLJGLB)objType;
        }


        /// <summary>
        /// 创建KHFWGL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IKHFWGL CreateKHFWGL()
        {
            // KHFWGL has no prefix, so the full name is AssemblyPath plus .KHFWGL, for example
            // Foo.Dal.KHFWGL.
            string ClassNamespace = AssemblyPath + ".KHFWGL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IKHFWGL)objType;
        }



        /// <summary>
        /// 创建GZ_XT_DXFSJL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_XT_DXFSJL CreateGZ_XT_DXFSJL()
        {
            string ClassNamespace = AssemblyPath + ".GZ_XT_DXFSJL";
            // A cache miss triggers loading and construction, while a hit returns the stored
            // object directly.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_XT_DXFSJL)objType;
        }


        /// <summary>
        /// 创建GZ_XT_DXNRB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_XT_DXNRB CreateGZ_XT_DXNRB()
        {
            string ClassNamespace = AssemblyPath + ".GZ_XT_DXNRB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Null passes through the cast when CreateObject found no GZ_XT_DXNRB type.
            return (CYVEREL.IDAL.IGZ_XT_DXNRB)objType;
        }

        /// <summary>
        /// 创建GZ_RY_JSWMJSPLS数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_JSWMJSPLS CreateGZ_RY_JSWMJSPLS()
        {
            // The longer name GZ_RY_JSWMJSPLS is a separate class and key from GZ_RY_JSWMJ.
            string ClassNamespace = AssemblyPath + ".GZ_RY_JSWMJSPLS";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_JSWMJSPLS)objType;
        }


        /// <summary>
        /// 创建GZ_RY_ZRJH数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_ZRJH CreateGZ_RY_ZRJH()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_ZRJH";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Exceptions from creation are not caught here, so callers see them directly.
            return (CYVEREL.IDAL.IGZ_RY_ZRJH)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_JWJYJBGZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_JWJYJBGZ CreateGZ_BZ_JWJYJBGZ()
        {
            // Foo.Dal yields Foo.Dal.GZ_BZ_JWJYJBGZ.
            string ClassNamespace = AssemblyPath + ".GZ_BZ_JWJYJBGZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_BZ_JWJYJBGZ)objType;
        }


        /// <summary>
        /// 创建GZ_BZ_JWJYSYJXQ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_BZ_JWJYSYJXQ CreateGZ_BZ_JWJYSYJXQ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_BZ_JWJYSYJXQ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // This interface cast is where a mismatched DAL class is detected, with
            // InvalidCastException.
            return (CYVEREL.IDAL.IGZ_BZ_JWJYSYJXQ)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_CHUFENZC数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_CHUFENZC CreateGZ_CZ_CHUFENZC()
        {
            // CHUFENZC is matched in capitals, exactly as written.
            string ClassNamespace = AssemblyPath + ".GZ_CZ_CHUFENZC";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_CZ_CHUFENZC)objType;
        }


        /// <summary>
        /// 创建GZ_ZD_GWYZJDZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_ZD_GWYZJDZ CreateGZ_ZD_GWYZJDZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_ZD_GWYZJDZ";
            // An earlier call that cached an object here lets this one return without any
            // reflection.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_ZD_GWYZJDZ)objType;
        }

        /// <summary>
        /// 创建GZ_RY_BZGRY数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_BZGRY CreateGZ_RY_BZGRY()
        {
            // The full name must exist in the DAL assembly, or else the method yields null.
            string ClassNamespace = AssemblyPath + ".GZ_RY_BZGRY";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_BZGRY)objType;
        }


        /// <summary>
        /// 创建GZ_RY_JTTSQKCL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_JTTSQKCL CreateGZ_RY_JTTSQKCL()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_JTTSQKCL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Callers get null back when the class is absent, not an exception.
            return (CYVEREL.IDAL.IGZ_RY_JTTSQKCL)objType;
        }


        /// <summary>
        /// 创建GZ_RY_GZSQ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_GZSQ CreateGZ_RY_GZSQ()
        {
            // With Foo.Dal configured this becomes Foo.Dal.GZ_RY_GZSQ.
            string ClassNamespace = AssemblyPath + ".GZ_RY_GZSQ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_GZSQ)objType;
        }


        /// <summary>
        /// 创建GZ_CZ_LSZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_CZ_LSZ CreateGZ_CZ_LSZ()
        {
            string ClassNamespace = AssemblyPath + ".GZ_CZ_LSZ";
            // Load and constructor errors come out of CreateObject unchanged through the rethrow.
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_CZ_LSZ)objType;
        }


        /// <summary>
        /// 创建GZ_RY_XJRYHZ数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_XJRYHZ CreateGZ_RY_XJRYHZ()
        {
            // The name is built from the static AssemblyPath, which is fixed for the life of the
            // application domain.
            string ClassNamespace = AssemblyPath + ".GZ_RY_XJRYHZ";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_XJRYHZ)objType;
        }


        /// <summary>
        /// 创建GZ_DW_SYJL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DW_SYJL CreateGZ_DW_SYJL()
        {
            string ClassNamespace = AssemblyPath + ".GZ_DW_SYJL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // GZ_DW_SYJL and GZ_RY_SYJL share a suffix, but they are separate classes and cache
            // entries.
            return (CYVEREL.IDAL.IGZ_DW_SYJL)objType;
        }


        /// <summary>
        /// 创建GZ_RY_SYJL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_SYJL CreateGZ_RY_SYJL()
        {
            // The RY part distinguishes this name from GZ_DW_SYJL, and both are looked up in one
            // assembly.
            string ClassNamespace = AssemblyPath + ".GZ_RY_SYJL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_RY_SYJL)objType;
        }


        /// <summary>
        /// 创建JX_RY_DWBGJL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IJX_RY_DWBGJL CreateJX_RY_DWBGJL()
        {
            // JX_RY_DWBGJL starts with JX_ rather than GZ_JX_, and it is looked up exactly as
            // written.
            string ClassNamespace = AssemblyPath + ".JX_RY_DWBGJL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IJX_RY_DWBGJL)objType;
        }


        /// <summary>
        /// 创建GZ_RY_YSBF数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_YSBF CreateGZ_RY_YSBF()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_YSBF";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // A null from CreateObject becomes a null IGZ_RY_YSBF, while an object of the wrong
            // type throws.
            return (CYVEREL.IDAL.IGZ_RY_YSBF)objType;
        }


        /// <summary>
        /// 创建GZ_DW_DWFL数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_DW_DWFL CreateGZ_DW_DWFL()
        {
            // For Foo.Dal, the name is Foo.Dal.GZ_DW_DWFL.
            string ClassNamespace = AssemblyPath + ".GZ_DW_DWFL";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_DW_DWFL)objType;
        }


        /// <summary>
        /// 创建GZ_JCZC_PJTJXFXDYB数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_JCZC_PJTJXFXDYB CreateGZ_JCZC_PJTJXFXDYB()
        {
            // The JCZC name is looked up the same way as the others, case-sensitively in the one
            // configured assembly.
            string ClassNamespace = AssemblyPath + ".GZ_JCZC_PJTJXFXDYB";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (CYVEREL.IDAL.IGZ_JCZC_PJTJXFXDYB)objType;
        }


        /// <summary>
        /// 创建GZ_RY_ZYRM数据层接口。
        /// </summary>
        public static CYVEREL.IDAL.IGZ_RY_ZYRM CreateGZ_RY_ZYRM()
        {
            string ClassNamespace = AssemblyPath + ".GZ_RY_ZYRM";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // This returns the cached or newly built object through IGZ_RY_ZYRM, and failures to
            // load or construct propagate.
            return (CYVEREL.IDAL.IGZ_RY_ZYRM)objType;
        }

        /// <summary>
        /// Only the static constructor sets this, and it never changes afterwards. It is both the
        /// assembly display name and the namespace prefix of every created type, for example
        /// Foo.Dal gives Foo.Dal.GZ_RY_JBXX.
        /// </summary>
        private static readonly string AssemblyPath;

        /// <summary>
        /// Runs once, before the first static member of DataAccess is used, so every Create method
        /// sees AssemblyPath already set. An exception thrown here surfaces as
        /// TypeInitializationException on that first use and on every later one.
        /// </summary>
        static DataAccess()
        {
            // A missing DAL key yields null, which makes names like .BFJLXXB and makes
            // Assembly.Load throw, so the setting must name a loadable assembly whose namespace
            // matches. The value is read once, so a changed setting takes effect only in a new
            // application domain.
            AssemblyPath = ConfigurationManager.AppSettings["DAL"];
        }
    }
}
