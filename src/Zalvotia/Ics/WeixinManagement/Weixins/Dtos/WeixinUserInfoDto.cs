/*
 * Serializable output model for a Weixin user record. Its string Id comes from EntityDto<string>,
 * not from a declared property.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.WeixinManagement.Weixins.Dtos
{
    [Serializable]
    public class WeixinUserInfoDto : EntityDto<string>
    {
        public string NickName { get; set; }

        public string Headimgurl { get; set; }

        public int Sex { get; set; }

        public Guid UserId { get; set; }

        public DateTime BindTime { get; set; }

    }
}
