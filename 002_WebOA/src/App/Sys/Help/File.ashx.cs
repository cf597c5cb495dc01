/*
 * Streams one numbered attachment of a help record from the database to the response. The query
 * string gives the record id, the attachment slot number fid and an optional down flag. fid picks
 * a column triple such as File2, File2Name and File2Type. The stored MIME type decides whether the
 * browser gets that type or a generic binary stream, and the stored name is sent hex-encoded in
 * the content-disposition header.
 */
using System;
using System.Web;
using System.Data.SqlClient;//调用MSSQl命名空间
using System.Data;//调用数据库
using System.Text.RegularExpressions;

namespace WebOA.App.Sys.Help
{
    /// <summary>
    /// 从数据库读取帮助信息的附件并输出
    /// </summary>
    public class File : System.Web.IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object dd = context.Request.QueryString["down"];
            // Both id and fid are required; if either is missing, the handler writes nothing and
            // the response stays empty.
            if (id != null && fid != null)
            {
                //附件序号只允许为数字
                if (!Regex.IsMatch(fid.ToString(), "^[0-9]+$"))
                {
                    // fid is spliced into column names rather than bound as a parameter, so any
                    // value other than digits ends the request with an empty response.
                    return;
                }
                string tableName = "system_Help";
                // With fid 2 this reads SELECT File2,File2Name,File2Type FROM system_Help WHERE id
                // = @id; only id can be a bound parameter, because column names cannot be.
                string commandText = "SELECT File" + fid.ToString() + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type FROM " + tableName + " WHERE id = @id";
                SqlConnection myConnection = new SqlConnection(Web.Lib.ConnWeb);
                SqlCommand myCommand = new SqlCommand(commandText, myConnection);//sql语句查询数据库文件字段数据的类型
                myCommand.Parameters.AddWithValue("@id", id.ToString());
                try
                {
                    if (myConnection.State != ConnectionState.Open)
                    {
                        myConnection.Open();
                    }
                    SqlDataReader myReader = myCommand.ExecuteReader();//定义读取数据源
                    if (myReader.Read())
                    {
                        string fileName = myReader["File" + fid.ToString() + "Name"].ToString();
                        string fileType = myReader["File" + fid.ToString() + "Type"].ToString();

                        // Any value of down, even an empty one, forces a download; otherwise only
                        // images and the listed Office formats keep their stored type.
                        if (dd != null)
                        {
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";//输出为下载
                        }
                        else if (fileType.StartsWith("image/") ||
                            fileType == "application/msword" ||
                            fileType == "application/vnd.ms-excel" ||
                            fileType == "application/vnd.ms-powerpoint" ||
                            fileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" ||
                            fileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" ||
                            fileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation")
                        { context.Response.ContentType = fileType; }
                        else
                        {
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";//输出为下载
                        }
                        context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Web.Lib.ToHexString(fileName) + "\"");//编码传输保存文件名
                        context.Response.BinaryWrite((byte[])myReader["File" + fid.ToString()]);//输出数据
                    }
                    // When no row matches the id, nothing is written and the reader is simply
                    // closed.
                    myReader.Close();
                    myReader.Dispose();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    myCommand.Dispose();
                    myConnection.Close();
                    myConnection.Dispose();
                }
            }
        }
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
