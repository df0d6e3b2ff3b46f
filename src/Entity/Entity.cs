namespace MagneticCardMakeTool.Entity
{
    /// <summary>
    /// 礼券类别商品
    /// </summary>
    public class GiftTicketClsItemEntity
    {
    }

    /// <summary>
    /// 礼券类别品牌
    /// </summary>
    public class GiftTicketClsBrandEntity
    {
    }

    /// <summary>
    /// 礼券类别商品类别
    /// </summary>
    public class GiftTicketClsItemClsEntity
    {
    }

    /// <summary>
    /// 礼券信息
    /// </summary>
    public class GiftTicketInfoEntity
    {
    }

    /// <summary>
    /// 促销赠券
    /// </summary>
    public class PromotionGiftEntity
    {
    }
}
