/*
 * Adds a user from the footer row of a grid and, in one SQL batch, copies the extension list and
 * extension source rows of the chosen user kind to the new user. On first load the page reads the
 * kind id from route data and calls BindData, which reads and removes a per-page session entry.
 * The save handler first builds a SELECT on user name, true name and kind. Only when ExecuteRecord
 * returns zero does it run the insert batch with the footer values. It then reports the outcome
 * through BindBlsMsg, hides AtFoot1 and calls BindData again.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Web.App.Sys
{
    public partial class User : xRoute.WebPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Route data is read and bound only on the first request; on postbacks these steps are
            // skipped and the save handler calls BindData itself.
            if (!IsPostBack)
            {
                // Convert.ToInt32 turns a missing (null) route value into 0 and throws on text
                // that is not a number.
                i_KindID = Convert.ToInt32(m_RouteData.Values["KindID"]);
                BindData();
            }
        }

        #region ----显示数据----
        private void BindData()
        {
            // The session key is this page's runtime type name, so each page class has its own
            // slot; the stored value is cast to a string array and its second element is taken.
            object _opt = Session[GetType().ToString()];
            string _lastTime = string.Empty;
            if (_opt != null)
            {
                _lastTime = ((string[])_opt)[1];
                // Removing the entry after reading means it is used once; the next call finds null
                // and leaves _lastTime empty.
                Session.Remove(GetType().ToString());
            }
         }
        #endregion

        #region ----保存数据----
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            if (m_Routedata == null) { m_Routedata = m_RouteData; }
            TextBox _MsgAmount = ((TextBox)GridView1.FooterRow.Cells[0].FindControl("tbx_MsgAmount"));
            // An empty message amount is written back as "0" into the textbox itself, so the
            // trimmed value passed later is never empty.
            if (string.IsNullOrEmpty(_MsgAmount.Text)) { _MsgAmount.Text = "0"; }

            string _rqr = null;
            StringBuilder _sqlComm = new StringBuilder();
            _sqlComm.Append("INSERT INTO [Sys_User] ([UserName],[Password],[TrueName],[IsIdentity],[KindID],[Sort],[MsgAmount]) VALUES (");
            // The new Sort is one above the highest Sort among users of the same kind; existing
            // sorts 1, 2, 5 give 6, and no users of that kind gives 1.
            _sqlComm.Append("@UserName,@Password,@TrueName,@IsIdentity,@KindID,(SELECT ISNULL(MAX(Sort), 0)+1 FROM [Sys_User] WHERE KindID=@KindID1),");
            _sqlComm.Append("@MsgAmount);");
            // @@IDENTITY holds the identity value just generated for the Sys_User row, and
            // @UserID1 carries it into every later insert of the batch.
            _sqlComm.Append("DECLARE @UserID1 AS int;SELECT @UserID1=@@IDENTITY;");

            ////权限控件(Sys_User_Power)数据
            _sqlComm.Append("INSERT INTO [Sys_User_Power] ([UserID]) VALUES (@UserID1);");

            ////扩展用户列表(Sys_Expand_List)数据
            _sqlComm.Append("DECLARE @UserKindID AS int,@ListMark AS nvarchar(50),@ListTypeCode AS varchar(50);");
            _sqlComm.Append("DECLARE @Cursor AS CURSOR;");//声明游标

            ////扩展用户列表(Sys_Expand_List)数据
            if (string.IsNullOrEmpty(_UserKindID)) { _UserKindID = "0"; }
            int _userKindID;
            // TryParse leaves 0 when parsing fails, so "abc" becomes 0; because the value is an
            // int, only digits are concatenated into the SQL text.
            int.TryParse(_UserKindID, out _userKindID);
            // The cursor walks the list rows of that kind, and each fetched pair is inserted again
            // under the new user id and @KindID.
            _sqlComm.Append("SET @Cursor=CURSOR SCROLL FOR SELECT [ListMark],[ListTypeCode] FROM [Sys_Expand_List] WHERE UserKindID=" + _userKindID + ";");//设置游标范围
            _sqlComm.Append("OPEN @Cursor;");//打开游标
            _sqlComm.Append("FETCH NEXT FROM @Cursor INTO @ListMark,@ListTypeCode;");//移动游标
            // @@FETCH_STATUS is 0 only while a row was fetched, so the loop ends after the last
            // row and runs zero times when the kind has no rows.
            _sqlComm.Append("WHILE @@FETCH_STATUS=0 BEGIN ");//循环控制
            _sqlComm.Append("INSERT INTO [Sys_Expand_List] ([UserKindID],[UserID],[ListMark],[ListTypeCode]) VALUES (@KindID,@UserID1,@ListMark,@ListTypeCode);");
            _sqlComm.Append("FETCH NEXT FROM @Cursor INTO @ListMark,@ListTypeCode;");//移动游标
            _sqlComm.Append("END;");//结束循环
            _sqlComm.Append("CLOSE @Cursor;");//关闭游标
            // Closing and then deallocating releases the cursor before the second cursor is set
            // up.
            _sqlComm.Append("DEALLOCATE @Cursor;");//撤销游标

            ////扩展用户表(Sys_Expand_Source)数据
            _sqlComm.Append("DECLARE @Cursor2 AS CURSOR;");//声明游标

            // Same fetch-and-reinsert pattern as the list cursor, this time for the extension
            // source rows of the same kind.
            _sqlComm.Append("SET @Cursor2=CURSOR SCROLL FOR SELECT [UserKindID],[FieldName],[FieldType],[MaxLength],[PageName],[ColumnName],[IsFullRow],[TableName],[TextWidth],[TextHeight],[BoxWidth],[DropDownList],[ImgWidth],[ImgHeight],[FileTypes],[RegexText],[RegexErrMsg],[ClientError],[ServerError],[CssText],[bTemplate],[eTemplate],[fTemplate],[WhichBound],[IsHiddenRow],[IsEditable],[IsNullable],[IsRequired],[IsPasswordType],[IsDateType],[IsNumberType],[IsIntegerType],[IsEmailType],[IsCellPhoneType],[IsSequenceType],[IsFloatType],[IsUrlType],[IsIdCardType],[IsPostCodeType],[RefreshParent],[IsAutoCenter],[IsAsync],[Tips],[Prefix],[Sort] FROM [Sys_Expand_Source] WHERE UserKindID=" + _userKindID + ";");//设置游标范围
            _sqlComm.Append("OPEN @Cursor2;");//打开游标
            _sqlComm.Append("FETCH NEXT FROM @Cursor2 INTO @UserKindID, @ListMark, @ListTypeCode, @MaxLength, @PageName, @ColumnName, @IsFullRow, @TableName, @TextWidth, @TextHeight, @BoxWidth, @DropDownList, @ImgWidth, @ImgHeight, @FileTypes, @RegexText, @RegexErrMsg, @ClientError, @ServerError, @CssText, @bTemplate, @eTemplate, @fTemplate, @WhichBound, @IsHiddenRow, @IsEditable, @IsNullable, @IsRequired, @IsPasswordType, @IsDateType, @IsNumberType, @IsIntegerType, @IsEmailType, @IsCellPhoneType, @IsSequenceType, @IsFloatType, @IsUrlType, @IsIdCardType, @IsPostCodeType, @RefreshParent, @IsAutoCenter, @IsAsync, @Tips, @Prefix, @UserKindID;");//移动游标
            _sqlComm.Append("WHILE @@FETCH_STATUS=0 BEGIN ");//循环控制
            _sqlComm.Append("INSERT INTO [Sys_Expand_Source] ([UserKindID],[UserID],[FieldName],[FieldType],[MaxLength],[PageName],[ColumnName],[IsFullRow],[TableName],[TextWidth],[TextHeight],[BoxWidth],[DropDownList],[ImgWidth],[ImgHeight],[FileTypes],[RegexText],[RegexErrMsg],[ClientError],[ServerError],[CssText],[bTemplate],[eTemplate],[fTemplate],[WhichBound],[IsHiddenRow],[IsEditable],[IsNullable],[IsRequired],[IsPasswordType],[IsDateType],[IsNumberType],[IsIntegerType],[IsEmailType],[IsCellPhoneType],[IsSequenceType],[IsFloatType],[IsUrlType],[IsIdCardType],[IsPostCodeType],[RefreshParent],[IsAutoCenter],[IsAsync],[Tips],[Prefix],[Sort]) VALUES (@KindID,@UserID1,@ListMark,@ListTypeCode,@MaxLength,@PageName,@ColumnName,@IsFullRow,@TableName,@TextWidth,@TextHeight,@BoxWidth,@DropDownList,@ImgWidth,@ImgHeight,@FileTypes,@RegexText,@RegexErrMsg,@ClientError,@ServerError,@CssText,@bTemplate,@eTemplate,@fTemplate,@WhichBound,@IsHiddenRow,@IsEditable,@IsNullable,@IsRequired,@IsPasswordType,@IsDateType,@IsNumberType,@IsIntegerType,@IsEmailType,@IsCellPhoneType,@IsSequenceType,@IsFloatType,@IsUrlType,@IsIdCardType,@IsPostCodeType,@RefreshParent,@IsAutoCenter,@IsAsync,@Tips,@Prefix,@UserKindID);");
            _sqlComm.Append("FETCH NEXT FROM @Cursor2 INTO @UserKindID, @ListMark, @ListTypeCode, @MaxLength, @PageName, @ColumnName, @IsFullRow, @TableName, @TextWidth, @TextHeight, @BoxWidth, @DropDownList, @ImgWidth, @ImgHeight, @FileTypes, @RegexText, @RegexErrMsg, @ClientError, @ServerError, @CssText, @bTemplate, @eTemplate, @fTemplate, @WhichBound, @IsHiddenRow, @IsEditable, @IsNullable, @IsRequired, @IsPasswordType, @IsDateType, @IsNumberType, @IsIntegerType, @IsEmailType, @IsCellPhoneType, @IsSequenceType, @IsFloatType, @IsUrlType, @IsIdCardType, @IsPostCodeType, @RefreshParent, @IsAutoCenter, @IsAsync, @Tips, @Prefix, @UserKindID;");//移动游标
            _sqlComm.Append("END;");//结束循环
            _sqlComm.Append("CLOSE @Cursor2;");//关闭游标
            _sqlComm.Append("DEALLOCATE @Cursor2;");//撤销游标

            // The final SELECT returns the new user id as the batch's last result.
            _sqlComm.Append("SELECT @UserID1;");

            UpDate _upDate = new UpDate();

            SELECT _select = new SELECT();
            _select.SELECT_NameValue("UserName", ((TextBox)GridView1.FooterRow.Cells[0].FindControl("tbx_UserName")).Text.Trim());
            _select.AND_NameValue("TrueName", ((TextBox)GridView1.FooterRow.Cells[0].FindControl("tbx_TrueName")).Text);
            _select.AND_NameValue("KindID", m_KindID.ToString());
            _select.FROM("Sys_User");
            // The string returned here is discarded; the query text used next is read from
            // m_SqlCommand.
            _select.ToString();

            // The insert runs only when ExecuteRecord returns 0; any other result is reported as a
            // duplicate account.
            if (_upDate.ExecuteRecord(_select.m_SqlCommand, ref _rqr) == 0)
            {
                // Order of values: user name, MD5 of the password, true name, identity flag "1" or
                // "0", kind id, message amount; the password is trimmed before hashing, so
                // surrounding spaces do not change the hash.
                string[] _values = new string[] { 
                                    ((TextBox)GridView1.FooterRow.Cells[0].FindControl("tbx_UserName")).Text.Trim(),
                                    Encrypt.MD5(((TextBox)GridView1.FooterRow.Cells[0].FindControl("tbx_Password")).Text.Trim()),
                                    ((TextBox)GridView1.FooterRow.Cells[0].FindControl("tbx_TrueName")).Text,
                                    ((CheckBox)GridView1.FooterRow.Cells[1].FindControl("cbx_IsIdentity")).Checked == true?"1":"0",
                                    m_KindID.ToString(),
                                    _MsgAmount.Text.Trim(),
                                    };

                // A result above zero from ExecuteSql is reported as success; zero or less is
                // reported as a system failure.
                if (_upDate.ExecuteSql(_sqlComm.ToString(), _values) > 0) { BindBlsMsg("添加成功！"); }
                else { BindBlsMsg("添加失败！系统故障！"); }

                // Clearing the builder empties the batch text once it has been executed.
                _sqlComm.Remove(0, _sqlComm.Length);
            }
            else { BindBlsMsg("添加失败！账号重复！"); }
            // Hiding AtFoot1 and calling BindData run after every save attempt, whether it
            // succeeded, failed or was rejected as a duplicate.
            AtFoot1.Visible = false;
            BindData();
        }
        #endregion
    }
}
