using System;
using System.Collections.Generic;

namespace EVROVEL.Application
{
    /// <summary>
    /// 存储过程调用服务,经 KgAppApi 调用平台
    /// </summary>
    public class UspCommonInvokeService : IUspCommonInvokeService
    {
        /// <summary>
        /// 执行存储过程,返回结果行
        /// </summary>
        public CommandExecutDto<T> ExecuteStoreReturnList<T>(SpDataParameterDTO parameter)
        {
            // The call's outcome is spread over three fields: the success flag, the rows, and the
            // exception.
            ReturnType<List<T>> ret = KgAppApi.Post<List<T>>("ExecuteStoreReturnList", parameter);
            CommandExecutDto<T> dto = new CommandExecutDto<T>();
            dto.query.given.ReturnValue = ret.rettypesuccess;
            // The result is never null: an empty list stands in when the platform sends no rows.
            dto.query.result = ret.retp ?? new List<T>();
            // The exception is set only on failure and carries the platform's message.
            dto.query.ex = ret.rettypesuccess ? null : new Exception(ret.Message);
            return dto;
        }
    }
}
