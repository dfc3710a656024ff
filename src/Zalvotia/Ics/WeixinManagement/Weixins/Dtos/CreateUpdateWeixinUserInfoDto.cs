/*
 * Serializable input model used to create or update a Weixin user record and link it to a local
 * user.
 */
using System;

namespace Zalvotia.Ics.WeixinManagement.Weixins.Dtos
{
    [Serializable]
    public class CreateUpdateWeixinUserInfoDto
    {
        /// <summary>
        /// Unlike WeixinUserInfoDto, the string Id here is an ordinary settable property.
        /// </summary>
        public string Id { get; set; }
        
        public string NickName { get; set; }

        public string Headimgurl { get; set; }

        public int Sex { get; set; }

        public Guid UserId { get; set; }
        
        public DateTime BindTime { get; set; }

    }
}
