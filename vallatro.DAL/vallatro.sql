create table Tc_ShopDel (
    ShopDel_ID int identity(1,1) primary key,
    Shop_id nvarchar(50) not null default '',
    Shop_name nvarchar(50) not null default '',
    Shop_delNum int not null default 0,
    Shop_delReason nvarchar(500) not null default '',
    User_name nvarchar(50) not null default '',
    Branch_ID int not null default 0,
    Shop_delTime datetime
);

create table Tc_nopro_place (
    Npid int identity(1,1) primary key,
    Placename nvarchar(50) not null default '',
    Placetype nvarchar(50) not null default '',
    Placetime int not null default 0,
    Placeprice float not null default 0,
    Placeunti nvarchar(50) not null default '',
    Placetimeover int not null default 0,
    Placehighmoney float not null default 0,
    Placehave int not null default 0,
    Shopid int not null default 0
);

create table Tc_other_money (
    Id int identity(1,1) primary key,
    Addtime datetime,
    Pay_money decimal(18,2) not null default 0,
    Opeople nvarchar(50) not null default '',
    Remark nvarchar(500) not null default '',
    Ccontent nvarchar(500) not null default '',
    Shopid int not null default 0
);

create table Tc_place_detail (
    Addqiaoshijian nvarchar(50),
    Qingsaoshijian nvarchar(50),
    Okroyes nvarchar(50),
    Pdetailid int identity(1,1) primary key,
    Pdnum nvarchar(50) not null default '',
    Pdtype nvarchar(50) not null default '',
    Pdstate nvarchar(50) not null default '',
    Pdwhere nvarchar(200) not null default '',
    Pdlight nvarchar(50),
    Pdx float not null default 0,
    Pdy float not null default 0,
    Pdprice float not null default 0,
    Pro_place_id int not null default 0,
    Pdtotime int not null default 0,
    Pdfastivalt int not null default 0,
    Shopid int not null default 0,
    Timer bit not null default 0,
    Panel bit not null default 0
);

create table Tc_place_twotime (
    DoublesPrice float not null default 0,
    CardTypeid int not null default 0,
    Ishave bit not null default 0,
    Ttid int identity(1,1) primary key,
    Ttstime nvarchar(50),
    Ttendtime nvarchar(50),
    Ttmoney float not null default 0,
    Tttweek nvarchar(50) not null default '',
    Minhour float not null default 0,
    Minmoney float not null default 0,
    Pdetailid int not null default 0,
    Shopid int not null default 0
);

create table Tc_place_yuyue (
    Yuyueid int identity(1,1) primary key,
    Shopid int not null default 0,
    Pdid int not null default 0,
    Ystime nvarchar(50) not null default '',
    Yetime nvarchar(50) not null default '',
    Yyear nvarchar(50) not null default '',
    Yphone nvarchar(50) not null default '',
    Yname nvarchar(50) not null default '',
    Ytype int not null default 0,
    Ymoney float not null default 0,
    Ystate int not null default 0,
    Yaddtime datetime,
    Ymeberid nvarchar(50) not null default '',
    Yremark nvarchar(500) not null default '',
    Ycall nvarchar(50) not null default '',
    Ymoneytype nvarchar(50) not null default '',
    Onetype nvarchar(50) not null default '',
    Ybianhao nvarchar(50) not null default '',
    Ytimes int not null default 0,
    Ycaozuo nvarchar(50) not null default '',
    Ykefu nvarchar(50) not null default '',
    Isbao int not null default 0,
    Cardnum nvarchar(50) not null default '',
    Zhijiekoufei nvarchar(50) not null default '',
    Yjmoney float not null default 0,
    ExtendTime int not null default 0,
    CancelyuyueTime datetime,
    Cancelusername nvarchar(50) not null default '',
    Twotype nvarchar(50) not null default ''
);

create table Tc_printtype_info (
    Id int identity(1,1) primary key,
    Printtype nvarchar(50) not null default '',
    Number int not null default 0,
    Isprint nvarchar(50) not null default '',
    Shopid int not null default 0
);

create table Tc_private_class (
    Id int identity(1,1) primary key,
    Pname nvarchar(50) not null default '',
    Remark nvarchar(500) not null default '',
    Shopid int not null default 0,
    Classenable nvarchar(50) not null default ''
);

create table Tc_pro_Folding (
    ShopId int not null default 0,
    TimeValueId int identity(1,1) primary key,
    StartMoney int not null default 0,
    StartTime int not null default 0,
    MaxTimeSemi int not null default 0,
    MaxTimeWhole int not null default 0,
    IsPrecise bit not null default 0,
    Tiemsetupid int not null default 0
);

create table tc_pro_place (
    Plcolors nvarchar(50) not null default '',
    Placeid int identity(1,1) primary key,
    Placename nvarchar(50) not null default '',
    Placenum int not null default 0,
    Placetype int not null default 0,
    Placetime int not null default 0,
    Placeprice float not null default 0,
    Placeunti nvarchar(50) not null default '',
    Placetimeover int not null default 0,
    Placehighmoney float not null default 0,
    Placetomoney nvarchar(50) not null default '',
    Placeover float not null default 0,
    Placehave int not null default 0,
    Shopid int not null default 0,
    Palceso nvarchar(50) not null default '',
    Placest nvarchar(50) not null default '',
    Placestt nvarchar(50) not null default '',
    Placesf nvarchar(50) not null default '',
    Placelowmoney float not null default 0
);

create table Tc_pro_timevalue (
    TimeValueId int identity(1,1) primary key,
    ValueStart float not null default 0,
    ValueEnd float not null default 0,
    ValueOK float not null default 0,
    Tiemsetupid int not null default 0
);

create table Tc_pro_type (
    ProTypeId int identity(1,1) primary key,
    ProName nvarchar(50) not null default '',
    ProAddTime nvarchar(50) not null default '',
    ShopId int not null default 0
);

create table Tc_project_timesetup (
    ShopId int not null default 0,
    TimeId int identity(1,1) primary key,
    TimeName nvarchar(50) not null default '',
    TimeUnit nvarchar(50) not null default '',
    Times nvarchar(50) not null default '',
    Nowtime nvarchar(50) not null default ''
);

create table Tc_push_info (
    Shopid int not null default 0,
    PiId int identity(1,1) primary key,
    PushType nvarchar(50) not null default '',
    TypeId int not null default 0,
    Way nvarchar(50) not null default '',
    ThePer nvarchar(200) not null default '',
    TheMode nvarchar(200) not null default ''
);

create table Tc_qd_info (
    Qdid int identity(1,1) primary key,
    Username nvarchar(50) not null default '',
    Userid int not null default 0,
    Shopid int not null default 0
);

create table Tc_recharge_info (
    Chongci int not null default 0,
    MoneyType nvarchar(50) not null default '',
    ReId int identity(1,1) primary key,
    CardIndex nvarchar(50) not null default '',
    RecZhi nvarchar(50) not null default '',
    RecCi nvarchar(50) not null default '',
    RecXuTime nvarchar(50) not null default '',
    RecXuKa nvarchar(50) not null default '',
    RecSJ nvarchar(50) not null default '',
    RecDate datetime,
    SumPay float not null default 0,
    ShopId int not null default 0,
    ServerUser nvarchar(50)
);

create table Tc_salary_info (
    Addtime datetime,
    Id int identity(1,1) primary key,
    Uid int not null default 0,
    Gangwei decimal(18,2) not null default 0,
    Chuqin int not null default 0,
    Jiaban decimal(18,2) not null default 0,
    Yeban decimal(18,2) not null default 0,
    Jixiao decimal(18,2) not null default 0,
    Xiaoshou decimal(18,2) not null default 0,
    Fangbu decimal(18,2) not null default 0,
    Huabu decimal(18,2) not null default 0,
    Jiaotongbu decimal(18,2) not null default 0,
    Bingjia decimal(18,2) not null default 0,
    Shebao decimal(18,2) not null default 0,
    Qita decimal(18,2) not null default 0,
    Geren decimal(18,2) not null default 0,
    Shopid int not null default 0
);

create table Tc_shop_info (
    Shopid int identity(1,1) primary key,
    Shopname nvarchar(50) not null default '',
    Shopnum nvarchar(50) not null default '',
    Explain nvarchar(500) not null default ''
);

create table Tc_state_info (
    Id int identity(1,1) primary key,
    Statename nvarchar(50) not null default '',
    Explain nvarchar(200) not null default '',
    Shopid int not null default 0
);

create table Tc_users_auth (
    AuthId int identity(1,1) primary key,
    Name nvarchar(50) not null default '',
    Shopid int not null default 0
);

create table Tc_users_check (
    CkId int identity(1,1) primary key,
    UId int not null default 0,
    GoTime nvarchar(50) not null default '',
    LateTime int not null default 0,
    BackTime nvarchar(50) not null default '',
    EarTime int not null default 0,
    State nvarchar(50) not null default '',
    ToUpdate datetime,
    ShopId int not null default 0
);

create table Tc_users_class (
    UId int not null default 0,
    CId int identity(1,1) primary key,
    ClassName nvarchar(50) not null default '',
    TypeId int not null default 0,
    Remark nvarchar(500) not null default ''
);

create table Tc_users_dk (
    DkId int identity(1,1) primary key,
    UId int not null default 0,
    DkTime nvarchar(50) not null default '',
    DkDate nvarchar(50) not null default ''
);

create table Tc_users_early (
    EarlyId int identity(1,1) primary key,
    State nvarchar(50) not null default '',
    UId int not null default 0,
    Money float not null default 0,
    MaxMoney float not null default 0,
    MaxTime nvarchar(50) not null default '',
    DisType nvarchar(50) not null default ''
);

create table Tc_users_eng (
    EngId int identity(1,1) primary key,
    State nvarchar(50) not null default '',
    UId int not null default 0,
    Money nvarchar(50) not null default '',
    MaxNum int not null default 0,
    DisMoney nvarchar(50) not null default ''
);

create table tc_EmailSend (
    ID int identity(1,1) primary key,
    mail_title nvarchar(200) not null default '',
    mail_content nvarchar(max) not null default '',
    mail_sendDate datetime,
    mail nvarchar(max) not null default '',
    uid nvarchar(50) not null default '',
    flag bit not null default 0,
    mail_Type nvarchar(50) not null default '',
    mail_autoType nvarchar(50) not null default ''
);

create table Tc_Exchange_Integral (
    exchange_Id int identity(1,1) primary key,
    exchange_Shop nvarchar(100) not null default '',
    exchange_Integral int not null default 0,
    exchange_Num nvarchar(50) not null default '',
    shop_id int not null default 0,
    star_Time datetime,
    end_Time datetime
);

create table Tc_Mantissa_money (
    MId int identity(1,1) primary key,
    MType nvarchar(50) not null default '',
    ShopID int not null default 0,
    Remarks nvarchar(500) not null default ''
);

create table Tc_MobileGet (
    ID int identity(1,1) primary key,
    mobile nvarchar(50) not null default '',
    content nvarchar(max) not null default '',
    sendDate datetime,
    getDate datetime,
    doFlag tinyint not null default 0,
    doDecp nvarchar(200) not null default '',
    userId int not null default 0
);

create table tc_mobileSend (
    ID int identity(1,1) primary key,
    mobile nvarchar(50) not null default '',
    content nvarchar(max) not null default '',
    flag int not null default 0,
    sendDate datetime,
    createDate datetime,
    delaySendTime nvarchar(50) not null default '',
    realSendTime datetime,
    userId nvarchar(50) not null default '',
    msg_type nvarchar(50) not null default '',
    msg_autoType nvarchar(50) not null default ''
);

create table Tc_locker_info (
    Lockerid int identity(1,1) primary key,
    Cardid nvarchar(50) not null default '',
    Lockerstate int not null default 0,
    Lockername nvarchar(50) not null default '',
    Coper nvarchar(50) not null default '',
    Stime datetime,
    Etime datetime,
    Days int not null default 0,
    Money nvarchar(50) not null default '',
    Summoney float not null default 0,
    PriceType nvarchar(50) not null default '',
    Shopname nvarchar(50) not null default ''
);

create table Tc_locker_set (
    Locker_type nvarchar(50) not null default '',
    Locker_setid int identity(1,1) primary key
);

create table Tc_member_abw (
    AbwId int identity(1,1) primary key,
    Name nvarchar(50) not null default '',
    MemberId int not null default 0
);

create table tc_member_card (
    cardId int identity(1,1) primary key,
    Name nvarchar(50) not null default '',
    uId nvarchar(50) not null default '',
    CardName nvarchar(50) not null default '',
    ShortCardName nvarchar(50) not null default '',
    CardIndex nvarchar(50) not null default '',
    CardPassWord nvarchar(50) not null default '',
    cardTypeId int not null default 0,
    CardType nvarchar(50) not null default '',
    CardCash float not null default 0,
    CardStatus nvarchar(50) not null default '',
    TransDate datetime,
    EndDate datetime,
    Operatorer nvarchar(50) not null default '',
    Casher nvarchar(50) not null default '',
    CardTime nvarchar(50) not null default '',
    CardFaceIndex nvarchar(50) not null default '',
    ActiveDate datetime,
    Vin nvarchar(50) not null default '',
    DelayPay nvarchar(50) not null default '',
    PreActiveDate datetime,
    VacaTimes nvarchar(50) not null default '',
    MsgTime nvarchar(50) not null default '',
    TransLeft nvarchar(50) not null default '',
    TransferDate datetime,
    VacLeftDays nvarchar(50) not null default '',
    PresentMoney float not null default 0,
    memberId int not null default 0,
    sumUp float not null default 0,
    CardState int not null default 0,
    ShopNum int not null default 0,
    Discount float not null default 0,
    DiscountPrice float not null default 0,
    Consumption nvarchar(50) not null default '',
    cardday int not null default 0,
    ptid nvarchar(50),
    outtime datetime,
    zsts int not null default 0,
    zscs int not null default 0,
    bankamoney float not null default 0,
    daofangcount int not null default 0,
    finger nvarchar(max) not null default '',
    mainsupcard nvarchar(50) not null default '',
    maincardnum nvarchar(50) not null default '',
    Originalsalername nvarchar(50) not null default ''
);

create table Tc_member_class (
    mcid int identity(1,1) primary key,
    mcname nvarchar(100) not null default '',
    mcnum int not null default 0,
    shopid int not null default 0,
    ncclssid int not null default 0,
    csumprice decimal(18,2) not null default 0,
    pid int not null default 0,
    uid int not null default 0,
    ptsourceid int not null default 0,
    numcount int not null default 0,
    addtime datetime,
    activetime datetime,
    endtime datetime,
    validday int not null default 0,
    state nvarchar(50),
    preactivetime datetime,
    kcremark nvarchar(500),
    remark nvarchar(500) not null default '',
    buyprice float not null default 0,
    saleuid int not null default 0,
    pname nvarchar(100) not null default ''
);

create table Tc_member_image (
    imId int identity(1,1) primary key,
    name nvarchar(100) not null default '',
    shortName nvarchar(50) not null default '',
    memberid int not null default 0,
    picbuf varbinary(max)
);

create table tc_member_info (
    mid int identity(1,1) primary key,
    clientid int not null default 0,
    sourceid int not null default 0,
    interid int not null default 0,
    Name nvarchar(50) not null default '',
    ShortName nvarchar(50) not null default '',
    Sex nvarchar(10) not null default '',
    Age nvarchar(50) not null default '',
    Birdthday nvarchar(20) not null default '',
    InDate datetime,
    Phone nvarchar(50) not null default '',
    IfAcceptMsg nvarchar(10) not null default '',
    integral float not null default 0,
    Address nvarchar(200) not null default '',
    Postnum nvarchar(20) not null default '',
    adescribe nvarchar(500) not null default '',
    TotalIntegral nvarchar(50) not null default '',
    Mobile nvarchar(50) not null default '',
    Email nvarchar(100) not null default '',
    Century nvarchar(50) not null default '',
    MsgTime datetime,
    Mimage nvarchar(200) not null default ''
);

create table Locker_name (
    lockerid int identity(1,1) primary key,
    lockername nvarchar(50) not null default '',
    locker_user nvarchar(50) not null default ''
);

create table tc_member_leave (
    Id int identity(1,1) primary key,
    Name nvarchar(50) not null default '',
    AssCardNum nvarchar(50) not null default '',
    AssCardFaceNum nvarchar(50) not null default '',
    VactionDays nvarchar(50) not null default '',
    VactionStartDate datetime,
    VactionEndDate datetime,
    VactionDate nvarchar(50) not null default '',
    ShopNum nvarchar(50) not null default '',
    VactionOrPause nvarchar(50) not null default '',
    PauseStartDate nvarchar(50) not null default '',
    PauseEndDate nvarchar(50) not null default '',
    CancelDate nvarchar(50) not null default '',
    Remarks nvarchar(500) not null default ''
);

create table Tc_member_process (
    Id int identity(1,1) primary key,
    Oper int not null default 0,
    ClassId int not null default 0,
    Classnum int not null default 0,
    Addtime datetime,
    Calltype int not null default 0,
    Remark nvarchar(500) not null default '',
    Cardindex nvarchar(50) not null default ''
);

create table Tc_member_same (
    Sameid int identity(1,1) primary key,
    CardItemName nvarchar(100) not null default '',
    CardItemOrGood nvarchar(50) not null default '',
    Itemnum nvarchar(50) not null default '',
    Cardcut nvarchar(50) not null default '',
    Cardvalue float not null default 0,
    Cardinfoid int not null default 0,
    StartTime nvarchar(50) not null default '',
    Etime nvarchar(50) not null default '',
    Nowtime datetime,
    Shopid int not null default 0
);

create table Tc_membercard_youhui (
    Cmid int identity(1,1) primary key,
    Addtime nvarchar(50) not null default '',
    Yhtype nvarchar(50) not null default '',
    Yhname nvarchar(50),
    Mcid nvarchar(50) not null default '',
    Oldmoney float not null default 0,
    Yhpro nvarchar(500) not null default '',
    Shopid int not null default 0
);

create table Tc_money_content (
    Nowmoney decimal(18,2) not null default 0,
    Id int identity(1,1) primary key,
    Addtime datetime,
    Check_num nvarchar(50) not null default '',
    Titile nvarchar(100) not null default '',
    In_money decimal(18,2) not null default 0,
    Out_money decimal(18,2) not null default 0,
    Remark nvarchar(500) not null default '',
    Type nvarchar(50) not null default '',
    Shopid int not null default 0,
    Money_type nvarchar(50) not null default ''
);

create table Tc_money_surplus (
    Shopid int not null default 0,
    Id int identity(1,1) primary key,
    Addtime datetime,
    Money_type nvarchar(50) not null default '',
    Money_sum decimal(18,2) not null default 0
);

create table Tc_money_type (
    Uid int not null default 0,
    Remark nvarchar(500),
    ConId int not null default 0,
    Oper nvarchar(50) not null default '',
    Mtypeid int identity(1,1) primary key,
    Cash nvarchar(50) not null default '',
    Unionpay nvarchar(50) not null default '',
    Voucher nvarchar(50) not null default '',
    Checker nvarchar(50) not null default '',
    Buyer nvarchar(50) not null default '',
    Other nvarchar(50) not null default '',
    Money nvarchar(50) not null default '',
    MemberId nvarchar(50),
    Moneytype nvarchar(50) not null default '',
    Addtime nvarchar(50) not null default '',
    Qiandan nvarchar(50) not null default '',
    Keep nvarchar(50) not null default '',
    ShopID int not null default 0,
    Card nvarchar(50) not null default '',
    Zhifubao nvarchar(50) not null default '',
    Weixin nvarchar(50) not null default '',
    Deposit nvarchar(50) not null default ''
);

create table Tc_nofastival_money (
    Fmid int identity(1,1) primary key,
    Fmstime nvarchar(50) not null default '',
    Fmetime nvarchar(50) not null default '',
    Fmmoney float not null default 0,
    Ftid int not null default 0,
    Pro_noplace_id int not null default 0,
    Shopid int not null default 0
);

create table Tc_noplace_twotime (
    Ttid int identity(1,1) primary key,
    Ttstime nvarchar(50) not null default '',
    Ttendtime nvarchar(50) not null default '',
    Ttmoney float not null default 0,
    Tttweek nvarchar(50) not null default '',
    Minhour float not null default 0,
    Minmoney float not null default 0,
    Pro_noplace_id int not null default 0,
    Shopid int not null default 0
);

create table Exce_log (
    EId int identity(1,1) primary key,
    ErrorCode nvarchar(50) not null default '',
    ErrorMsg nvarchar(50) not null default '',
    ErrorSource nvarchar(50) not null default '',
    ErrorStackTrace nvarchar(50) not null default '',
    Err_Shop nvarchar(50) not null default '',
    Err_text nvarchar(50) not null default '',
    Err_text1 nvarchar(50) not null default '',
    Err_text2 nvarchar(50) not null default '',
    Err_addTime datetime
);

create table Tc_Chargeback_Log (
    Id int identity(1,1) primary key,
    CardIndex nvarchar(50) not null default '',
    Charge_giId nvarchar(50) not null default '',
    Charge_name nvarchar(100) not null default '',
    Buy_number int not null default 0,
    Depreciation_Type nvarchar(50) not null default '',
    Charge_money nvarchar(50) not null default '',
    Charge_delTime datetime,
    Goods_price decimal(18,2) not null default 0,
    ShopID nvarchar(50) not null default '',
    Charge_userID int not null default 0,
    Charge_userName nvarchar(50) not null default '',
    ConId int not null default 0,
    Shop_datetime datetime
);

create table Tc_client_message (
    Clientid int not null primary key,
    Qitamoney nvarchar(50) not null default '',
    Yinhakamoney nvarchar(50) not null default '',
    Zhipiaomoney nvarchar(50) not null default '',
    Xianjinmoney nvarchar(50) not null default '',
    Shoukuanstatus nvarchar(50) not null default '',
    Shoufeixm nvarchar(50) not null default '',
    Shiyingfw nvarchar(50) not null default '',
    Tijiaoren nvarchar(50) not null default '',
    Jihuofangshi nvarchar(50) not null default '',
    Cardremark nvarchar(500) not null default '',
    Company nvarchar(50) not null default '',
    Guoji nvarchar(50) not null default '',
    Tjmembercard nvarchar(50) not null default '',
    Tjmember nvarchar(50) not null default '',
    Lxrphone nvarchar(50) not null default '',
    Jjlxr nvarchar(50) not null default '',
    Qqmsn nvarchar(50) not null default '',
    Ccardindex nvarchar(50) not null default '',
    Ccardfaceindex nvarchar(50) not null default '',
    Shenheyijian nvarchar(500) not null default '',
    Shenhetime datetime,
    Htcardstate int not null default 0,
    Hetongid nvarchar(50) not null default '',
    Tijiaotime datetime,
    Cmoney float not null default 0,
    Cactivedate datetime,
    Cpreactivedate datetime,
    Ccardstate int not null default 0,
    Xjpd nvarchar(50),
    Dlyx nvarchar(50),
    Name nvarchar(50) not null default '',
    Sex nvarchar(50) not null default '',
    Birthday nvarchar(50) not null default '',
    Mailbox nvarchar(50) not null default '',
    Phone nvarchar(50) not null default '',
    Credentials nvarchar(50) not null default '',
    Code nvarchar(50) not null default '',
    Address nvarchar(200) not null default '',
    Remark nvarchar(500) not null default '',
    Cardtypeid int not null default 0,
    Quote nvarchar(50) not null default '',
    Sourceid int not null default 0,
    Tracktime nvarchar(50) not null default '',
    Trackdscription nvarchar(500) not null default '',
    Shopid int not null default 0,
    Uid int not null default 0,
    Yuanshimoney nvarchar(50) not null default '',
    Addday int not null default 0,
    Addtime int not null default 0
);

create table Tc_Exercise_intention (
    Interid int identity(1,1) primary key,
    Intername nvarchar(50) not null default ''
);

create table Tc_allbuy_info (
    Allbuyid int identity(1,1) primary key,
    SellId int not null default 0,
    Buyname nvarchar(100) not null default '',
    Buyprice nvarchar(50) not null default '',
    Buynum float not null default 0,
    Isok nvarchar(50) not null default '',
    Buyw nvarchar(50) not null default '',
    Buyokprice nvarchar(50) not null default '',
    Buystime datetime,
    Buyetime datetime,
    Fileid nvarchar(50) not null default '',
    Buytype nvarchar(50) not null default '',
    CardIndex nvarchar(50) not null default '',
    DiscountType nvarchar(50) not null default '',
    DiscountPrice decimal(18,2) not null default 0,
    IsCheckint nvarchar(50) not null default '',
    Buyoper nvarchar(50) not null default '',
    Cardtime nvarchar(50) not null default '',
    Cdortd nvarchar(50) not null default '',
    Selltype nvarchar(50) not null default '',
    Salerid int not null default 0,
    Salername nvarchar(50) not null default '',
    Saleremarks nvarchar(500) not null default '',
    Receivedmoney float not null default 0,
    Shopid int not null default 0,
    Ishave bit not null default 0,
    IsTiming bit not null default 0,
    IsCheckout int not null default 0
);

create table Tc_auth_info (
    AId int identity(1,1) primary key,
    UId int not null default 0,
    AuthId int not null default 0,
    Shopid int not null default 0,
    Qt bit not null default 0,
    Txh bit not null default 0,
    Kdxf bit not null default 0,
    Hyk bit not null default 0,
    Yy bit not null default 0,
    Hysx bit not null default 0,
    Jfjxf bit not null default 0,
    Ygxx bit not null default 0,
    Bmsz bit not null default 0,
    Bcsz bit not null default 0,
    Tcsz bit not null default 0,
    Ygjc bit not null default 0,
    Kqjlcx bit not null default 0,
    Hycx bit not null default 0,
    Hytj bit not null default 0,
    Hyksd bit not null default 0,
    Cwg bit not null default 0,
    Plyq bit not null default 0,
    Hpgl bit not null default 0,
    Wprk bit not null default 0,
    Wpck bit not null default 0,
    Spcx bit not null default 0,
    Pd bit not null default 0,
    Xmsz bit not null default 0,
    Cdsz bit not null default 0,
    Wcdsz bit not null default 0,
    Yytj bit not null default 0,
    Gztj bit not null default 0,
    Xmtj bit not null default 0,
    Cwtj bit not null default 0,
    Zjtj bit not null default 0,
    Qttj bit not null default 0,
    Sdfs bit not null default 0,
    Sdmail bit not null default 0,
    Ptsz bit not null default 0,
    Ygxgsz bit not null default 0,
    Dyspsz bit not null default 0,
    Dnxgsz bit not null default 0,
    Ygqxsz bit not null default 0,
    Czrz bit not null default 0,
    Tjkh bit not null default 0,
    Khgz bit not null default 0,
    Bghj bit not null default 0,
    Yjtj bit not null default 0,
    Cwg_cwg bit not null default 0,
    Cwgsz bit not null default 0,
    Yggl bit not null default 0,
    Khgl bit not null default 0,
    Kcgl bit not null default 0,
    Xmgl bit not null default 0,
    Cwgl bit not null default 0,
    Xxpt bit not null default 0,
    Csh bit not null default 0,
    Kjdh bit not null default 0,
    Cwggl bit not null default 0,
    Coacherpt bit not null default 0,
    Coacherskdj bit not null default 0,
    Coacheryk bit not null default 0,
    Coacherkhgz bit not null default 0,
    Coacheryjcount bit not null default 0,
    Coacherykcount bit not null default 0,
    Coacherfp bit not null default 0,
    Coacherset bit not null default 0
);

create table tc_autoSendMsg (
    as_ID int identity(1,1) primary key,
    as_name nvarchar(50) not null default '',
    as_diffoption nvarchar(50) not null default '',
    as_timeNum int not null default 0,
    as_timeUnit nvarchar(50) not null default '',
    as_isEnable bit not null default 0,
    as_content nvarchar(max) not null default '',
    as_cycleNum int not null default 0,
    as_cycleUnit nvarchar(50) not null default '',
    as_mailContent nvarchar(max) not null default '',
    as_mailTitle nvarchar(200) not null default '',
    as_mailStartTime datetime,
    as_IsSendRecord bit not null default 0
);

create table Tc_cardshop_info (
    Cardshopid int identity(1,1) primary key,
    ShopName nvarchar(50) not null default '',
    Cardinfoid int not null default 0
);

create table Tc_childpro_info (
    Cid int identity(1,1) primary key,
    Cname nvarchar(50) not null default '',
    Cday int not null default 0,
    Cmoney decimal(18,2) not null default 0,
    Proid int not null default 0,
    Creamrk nvarchar(500) not null default ''
);

create table Tc_classes_type (
    TId int identity(1,1) primary key,
    TypeName nvarchar(50) not null default '',
    ShopId int not null default 0,
    TimeRan nvarchar(50) not null default '',
    StartTime nvarchar(50) not null default '',
    EndTime nvarchar(50) not null default ''
);

create table Tc_client_info (
    Clientid int identity(1,1) primary key,
    Name nvarchar(50) not null default '',
    Sex nvarchar(50) not null default '',
    Birthday nvarchar(50) not null default '',
    Mailbox nvarchar(50) not null default '',
    Phone nvarchar(50) not null default '',
    Credentials nvarchar(50) not null default '',
    Code nvarchar(50) not null default '',
    Address nvarchar(200) not null default '',
    Remark nvarchar(500) not null default '',
    Cardtypeid int not null default 0,
    Quote nvarchar(50) not null default '',
    Sourceid int not null default 0,
    Tracktime nvarchar(50) not null default '',
    Trackdscription nvarchar(500) not null default '',
    Shopid int not null default 0,
    Uid int not null default 0,
    Cmoney float not null default 0,
    Cactivedate datetime,
    Cpractivedeate datetime,
    Ccardstate int not null default 0,
    Htcardstate int not null default 0,
    Shenhetime datetime,
    Tijiaotime datetime,
    Hetongid nvarchar(50) not null default '',
    Shenheyijian nvarchar(500) not null default '',
    Ccardindex nvarchar(50) not null default '',
    Ccardfaceindex nvarchar(50) not null default '',
    Xjpd nvarchar(50),
    Dlyx nvarchar(50),
    Qqmsn nvarchar(50) not null default '',
    Jjlxr nvarchar(50) not null default '',
    Lxrphone nvarchar(50) not null default '',
    Tjmember nvarchar(50) not null default '',
    Tjmembercard nvarchar(50) not null default '',
    Guoji nvarchar(50) not null default '',
    Company nvarchar(50) not null default '',
    Catchername nvarchar(50) not null default ''
);

create table Tc_coach_info (
    Cid int identity(1,1) primary key,
    Cname nvarchar(50) not null default '',
    Cprice decimal(18,2) not null default 0,
    Cnum int not null default 0,
    Csumprice decimal(18,2) not null default 0,
    Shopid int not null default 0,
    Remark nvarchar(500) not null default '',
    Period int not null default 0,
    Next_period int not null default 0
);

create table Tc_cost_info (
    Id int identity(1,1) primary key,
    Costtype nvarchar(50) not null default '',
    Costmoney decimal(18,2) not null default 0,
    Title nvarchar(100) not null default '',
    Remark nvarchar(500) not null default '',
    Shopid int not null default 0,
    Addtime datetime
);

create table Tc_customersource_info (
    Id int identity(1,1) primary key,
    Name nvarchar(50) not null default ''
);

create table Tc_database_bak (
    Bakid int identity(1,1) primary key,
    Bakout nvarchar(50) not null default '',
    BakDay nvarchar(50) not null default '',
    BakMonth nvarchar(50) not null default '',
    BakContent nvarchar(50) not null default '',
    Ismsg nvarchar(50),
    Bakpath nvarchar(50) not null default '',
    Bakshopid int not null default 0
);

create table Tc_default_info (
    Id int identity(1,1) primary key,
    CustomerName nvarchar(50) not null default '',
    Phone nvarchar(50) not null default '',
    Placetype nvarchar(50) not null default '',
    AboutTimelong nvarchar(50) not null default '',
    AboutTime datetime,
    Money nvarchar(50) not null default '',
    Date datetime
);

create table Tc_dep_info (
    Shopid int not null default 0,
    DepId int identity(1,1) primary key,
    DepName nvarchar(50) not null default '',
    DepManager nvarchar(50) not null default '',
    DepPhone nvarchar(50) not null default '',
    DepAddress nvarchar(200) not null default '',
    Remark nvarchar(500) not null default ''
);

create table Tc_dobusiness_info (
    Id int identity(1,1) primary key,
    Stime int not null default 0,
    Etime int not null default 0,
    Ytime int not null default 0,
    Ycut int not null default 0,
    Upcolors nvarchar(50) not null default '',
    Downcolors nvarchar(50) not null default '',
    Shopid int not null default 0
);

create table Tc_expend_info (
    Eid int identity(1,1) primary key,
    Ename nvarchar(100) not null default '',
    Emoney float not null default 0,
    Addtime datetime,
    Eremark nvarchar(500) not null default ''
);

create table Tc_fastival_info (
    Fastivalid int identity(1,1) primary key,
    Festivalname nvarchar(100) not null default '',
    FStime datetime,
    Fetime datetime,
    Fnum int not null default 0,
    Shopid int not null default 0
);

create table locker_contract (
    Zgid int identity(1,1) primary key,
    Name nvarchar(50) not null default '',
    Sex nvarchar(50) not null default '',
    Phone nvarchar(50) not null default '',
    Dianhua nvarchar(50) not null default '',
    Shenfenzheng nvarchar(50) not null default '',
    Cardno nvarchar(50) not null default '',
    Cardfaceno nvarchar(50) not null default '',
    Youxiang nvarchar(50) not null default '',
    Address nvarchar(200) not null default '',
    Birthday datetime,
    Qqmsn nvarchar(50) not null default '',
    Zgtype nvarchar(50) not null default '',
    Zgname nvarchar(50) not null default '',
    Zgremark nvarchar(500) not null default '',
    Zgstarttime datetime,
    Zgendtime datetime,
    Zgysmoney float not null default 0,
    Htmoney float not null default 0,
    Httype int not null default 0,
    Htcardstate int not null default 0,
    Tijiaotime datetime,
    Shenhetime datetime,
    Shopid int not null default 0,
    Shenheyj nvarchar(500) not null default '',
    Shenheyuangong nvarchar(50) not null default '',
    Htbianhao nvarchar(50) not null default ''
);

create table tc_coach_contract (
    Yinhakamoney nvarchar(50) not null default '',
    Zhipiaomoney nvarchar(50) not null default '',
    Xianjinmoney nvarchar(50) not null default '',
    Uid int not null default 0,
    Enddate datetime,
    Activedate datetime,
    Cardfaceindex nvarchar(50) not null default '',
    Cardindex nvarchar(50) not null default '',
    Address nvarchar(200) not null default '',
    Shoukuanstatus nvarchar(50) not null default '',
    Cohtid nvarchar(50) not null default '',
    Shopid int not null default 0,
    Shenheremark nvarchar(500) not null default '',
    Shenheren nvarchar(50) not null default '',
    Shenhetime datetime,
    Shoukuanren nvarchar(50) not null default '',
    Shoukuantime datetime,
    Tijiaoren nvarchar(50) not null default '',
    Tijiaotime datetime,
    Htmoney float not null default 0,
    Httype int not null default 0,
    Htstate int not null default 0,
    Coremark nvarchar(500) not null default '',
    Cophone nvarchar(50) not null default '',
    Coptname nvarchar(50) not null default '',
    Colevel nvarchar(50) not null default '',
    Givenum int not null default 0,
    Conum int not null default 0,
    Coprice float not null default 0,
    Coname nvarchar(50) not null default '',
    Coid int not null default 0,
    Dhphone nvarchar(50) not null default '',
    Phone nvarchar(50) not null default '',
    Email nvarchar(100) not null default '',
    Company nvarchar(100) not null default '',
    NumId nvarchar(50) not null default '',
    Birhtday datetime,
    Sex nvarchar(50) not null default '',
    Name nvarchar(50) not null default '',
    Id int identity(1,1) primary key,
    Money float not null default 0,
    Saleuid int not null default 0
);

create table tc_Health_position_detail (
    Id int identity(1,1) primary key,
    Name nvarchar(50) not null default '',
    Xlap nvarchar(max) not null default '',
    Positiontype int not null default 0,
    shopid int not null default 0
);

create table tc_Health_position_train (
    Id int identity(1,1) primary key,
    Bw nvarchar(50) not null default '',
    Type int not null default 0,
    shopid int not null default 0
);

create table Tc_Intefral_info (
    integral_id int identity(1,1) primary key,
    shop_Value decimal(18,2) not null default 0,
    shop_Integral decimal(18,2) not null default 0,
    goods_Value decimal(18,2) not null default 0,
    goods_Integral decimal(18,2) not null default 0,
    stored_Value decimal(18,2) not null default 0,
    stored_Integral decimal(18,2) not null default 0,
    shop_Id int not null default 0,
    once_Integral decimal(18,2) not null default 0
);

create table Tc_Integral_Log (
    log_ID int identity(1,1) primary key,
    memberID nvarchar(50) not null default '',
    integral_Num int not null default 0,
    add_time datetime,
    exchange_wupin nvarchar(100) not null default '',
    exchange_num nvarchar(50) not null default ''
);

create table Tc_card_info (
    Cardenable nvarchar(50) not null default '',
    Daynum int not null default 0,
    Cardmonth int not null default 0,
    Ctypeid int identity(1,1) primary key,
    Name nvarchar(50) not null default '',
    CardType nvarchar(50) not null default '',
    CardPrice float not null default 0,
    CardCash float not null default 0,
    Cardownertime int not null default 0,
    Cardfileok nvarchar(50) not null default '',
    Cardpronum nvarchar(50) not null default '',
    Cardcutnum int not null default 0,
    Cardcutday int not null default 0,
    Cardcutweek int not null default 0,
    Cardweekday nvarchar(100) not null default '',
    Cardcutdaytime nvarchar(100) not null default '',
    Cardcutdayfile int not null default 0,
    Cardleavmax int not null default 0,
    Cardleaveno int not null default 0,
    Cardstopdate nvarchar(50) not null default '',
    Shopid int not null default 0,
    Cardenddate nvarchar(50) not null default '',
    Cardcutdaytimetwo nvarchar(100) not null default ''
);

create table Tc_consume_info (
    ConId int identity(1,1) primary key,
    Name nvarchar(50) not null default '',
    Adescribe nvarchar(50) not null default '',
    Casher nvarchar(50) not null default '',
    Membercard nvarchar(50) not null default '',
    Shopname nvarchar(50) not null default '',
    Opentime datetime,
    Endtime datetime,
    Constate int not null default 0,
    Conmoney float not null default 0,
    Confile nvarchar(50) not null default '',
    Paymode nvarchar(50) not null default '',
    Remarks nvarchar(500) not null default '',
    Cardcash nvarchar(50) not null default '',
    IsTiming bit not null default 0,
    SumPay float not null default 0,
    SumFavPay float not null default 0,
    ServiceId int not null default 0,
    Shopid int not null default 0
);

create table Tc_consume_service (
    ServiceId int identity(1,1) primary key,
    ESQ nvarchar(50) not null default '',
    ShopName nvarchar(50) not null default ''
);

create table Tc_fastival_money (
    CardTypeId int not null default 0,
    Ishave bit not null default 0,
    Fmid int identity(1,1) primary key,
    Fmstime nvarchar(50),
    Fmetime nvarchar(50),
    Fmmoney float not null default 0,
    Ftid int not null default 0,
    Placeid int not null default 0,
    Shopid int not null default 0
);

create table Tc_goods_check (
    GcId int identity(1,1) primary key,
    GiId int not null default 0,
    PaperNum int not null default 0,
    CheckNum int not null default 0,
    Cause nvarchar(200) not null default '',
    Checker nvarchar(50) not null default '',
    Pwd nvarchar(50) not null default '',
    IsOk bit not null default 0,
    ShopId int not null default 0,
    CheckType nvarchar(50) not null default '',
    InDate datetime
);

create table Tc_goods_in (
    GoodsName nvarchar(50) not null default '',
    InId int identity(1,1) primary key,
    GiId int not null default 0,
    Number int not null default 0,
    InDate datetime,
    ProId int not null default 0,
    BarCode nvarchar(50) not null default '',
    ShopId int not null default 0,
    InMan nvarchar(50) not null default '',
    Remark nvarchar(200) not null default '',
    InStatus bit not null default 0
);

create table Tc_goods_info (
    State nvarchar(50),
    ShopId int not null default 0,
    ProId int not null default 0,
    TypeName nvarchar(50) not null default '',
    GiId int identity(1,1) primary key,
    GoodsName nvarchar(50) not null default '',
    GtId int not null default 0,
    GoodsInPrice float not null default 0,
    GoodsOutPrice float not null default 0,
    GoodsUnit nvarchar(50) not null default '',
    MinStore float not null default 0,
    MaxStore float not null default 0,
    BarCode nvarchar(50) not null default '',
    Brand nvarchar(50) not null default '',
    Model nvarchar(50) not null default '',
    SaleType nvarchar(50) not null default '',
    ValidDate datetime,
    Remark nvarchar(200) not null default '',
    Number int not null default 0
);

create table Tc_goods_newtype (
    GntId int identity(1,1) primary key,
    Level int not null default 0,
    Name nvarchar(50) not null default '',
    Parentname nvarchar(50) not null default ''
);

create table Tc_goods_out (
    GoodsName nvarchar(50) not null default '',
    OutId int identity(1,1) primary key,
    GiId int not null default 0,
    Number int not null default 0,
    OutDate datetime,
    ProId int not null default 0,
    BarCode nvarchar(50) not null default '',
    ShopId int not null default 0,
    OutMan nvarchar(50) not null default '',
    Remark nvarchar(200) not null default '',
    OutStatus bit not null default 0
);

create table Tc_goods_provider (
    ProId int identity(1,1) primary key,
    Shopid int not null default 0,
    ProName nvarchar(50) not null default '',
    Linkman nvarchar(50) not null default '',
    Tel nvarchar(50) not null default '',
    Address nvarchar(200) not null default '',
    Fax nvarchar(50) not null default '',
    Email nvarchar(100) not null default '',
    WebAddress nvarchar(200) not null default '',
    PayStatus nvarchar(50) not null default ''
);

create table Tc_goods_putin (
    GpId int identity(1,1) primary key,
    Name nvarchar(50),
    ShortName nvarchar(50),
    Number nvarchar(50),
    Price float not null default 0,
    Status nvarchar(50),
    Operatorer nvarchar(50),
    Date datetime,
    Checker nvarchar(50),
    Provider nvarchar(50),
    BarCode nvarchar(50),
    IntegralType nvarchar(50),
    IntegralValue nvarchar(50),
    ExchangeIntegralValue nvarchar(50),
    ShopNum nvarchar(50),
    AssignType nvarchar(50),
    SaleType nvarchar(50),
    PinPai nvarchar(50),
    Sex nvarchar(50),
    Huoxing nvarchar(50),
    GuiGe nvarchar(50),
    BeiZhu nvarchar(200),
    LevelType nvarchar(50),
    InMan nvarchar(50),
    InManSht nvarchar(50),
    OperShot nvarchar(50)
);

create table Tc_goods_type (
    Shopid int not null default 0,
    GtId int identity(1,1) primary key,
    TypeName nvarchar(50) not null default '',
    IntegralType nvarchar(50) not null default '',
    IntegralValue nvarchar(50) not null default '',
    ExchangeIntegralValue nvarchar(50) not null default ''
);

create table Tc_key_info (
    Keyid int identity(1,1) primary key,
    Keyno nvarchar(50) not null default '',
    Keystate int not null default 0,
    Cardid nvarchar(50) not null default '',
    Shopid int not null default 0,
    Keyfaceno nvarchar(50) not null default ''
);

create table tc_Department (
    Dt_id int identity(1,1) primary key,
    Dt_Name nvarchar(50) not null default '',
    Dt_ShortName nvarchar(50) not null default '',
    Dt_Manager nvarchar(50) not null default '',
    Dt_Phone nvarchar(50) not null default '',
    Dt_Address nvarchar(200) not null default ''
);

create table Tc_favcard_info (
    EndC int not null default 0,
    Favcardid int identity(1,1) primary key,
    Xuka int not null default 0,
    Xukamoney float not null default 0,
    Cardinfoid int not null default 0
);

create table Tc_favdate_info (
    Favdateid int identity(1,1) primary key,
    Smoney float not null default 0,
    Emoney float not null default 0,
    Longdate int not null default 0,
    Cardinfoid int not null default 0
);

create table Tc_favmoney_info (
    Favid int identity(1,1) primary key,
    Favtype nvarchar(50) not null default '',
    Smoney float not null default 0,
    Emoney float not null default 0,
    Givemoney nvarchar(50) not null default '',
    Cardinfoid int not null default 0
);

create table Tc_favnum_info (
    Favnumid int identity(1,1) primary key,
    Favnumtype nvarchar(50) not null default '',
    Samepro nvarchar(50) not null default '',
    Smoney int not null default 0,
    Emoney int not null default 0,
    Givemoney nvarchar(50) not null default '',
    Cardinfoid int not null default 0
);

create table Tc_getsamll_info (
    Id int identity(1,1) primary key,
    Samllstart nvarchar(50) not null default '',
    Samllend nvarchar(50) not null default '',
    Shopid int not null default 0,
    Numone nvarchar(50) not null default '',
    Numtwo nvarchar(50) not null default ''
);

create table Tc_users_info (
    Ufinger nvarchar(max),
    IsCoach nvarchar(50) not null default '',
    Isw nvarchar(50) not null default '',
    UId int identity(1,1) primary key,
    UName nvarchar(50) not null default '',
    LoginName nvarchar(50) not null default '',
    UPass nvarchar(50) not null default '',
    EmpNo nvarchar(50) not null default '',
    DepId int not null default 0,
    CardNo nvarchar(50) not null default '',
    InDay datetime,
    LevelId int not null default 0,
    Sex nvarchar(50) not null default '',
    Age int not null default 0,
    Brithday datetime,
    Phone nvarchar(50) not null default '',
    Address nvarchar(200) not null default '',
    Job nvarchar(50) not null default '',
    ClassId int not null default 0,
    IsAbw nvarchar(50) not null default '',
    Oper nvarchar(50) not null default '',
    IsLogin int not null default 0,
    ShopNum nvarchar(50) not null default '',
    ShopId int not null default 0,
    AuthId int not null default 0,
    Isstate int not null default 0,
    Onjob nvarchar(50) not null default '',
    Headimage varbinary(max)
);

create table Tc_users_late (
    LateId int identity(1,1) primary key,
    State nvarchar(50) not null default '',
    UId int not null default 0,
    MaxMinute nvarchar(50) not null default '',
    Money float not null default 0,
    OverMoney float not null default 0,
    MaxMoney float not null default 0,
    MaxTime nvarchar(50) not null default '',
    DisType nvarchar(50) not null default ''
);

create table Tc_users_level (
    LevelName nvarchar(50),
    Shopid int not null default 0,
    LId int identity(1,1) primary key,
    BaseMoney float not null default 0
);

create table Tc_users_over (
    OverId int identity(1,1) primary key,
    State nvarchar(50) not null default '',
    UId int not null default 0,
    HourMoney float not null default 0,
    Minute1 int not null default 0,
    Minute2 int not null default 0
);

create table Tc_users_push (
    PushId int identity(1,1) primary key,
    UId nvarchar(50) not null default '',
    PiId int not null default 0,
    FkId int not null default 0,
    ShopId int not null default 0,
    TheDate datetime
);

create table Tc_users_rp (
    RpId int identity(1,1) primary key,
    UId int not null default 0,
    OperType nvarchar(50) not null default '',
    Reason nvarchar(500) not null default '',
    RpMoney nvarchar(50) not null default '',
    Oper nvarchar(50) not null default '',
    Opertime datetime,
    Uname nvarchar(50) not null default '',
    Empno nvarchar(50) not null default ''
);

create table Tc_users_thing (
    ThId int identity(1,1) primary key,
    State nvarchar(50) not null default '',
    UId int not null default 0,
    HourMoney nvarchar(50) not null default '',
    MaxMoney nvarchar(50) not null default ''
);

create table Tc_users_weak (
    WeakId int identity(1,1) primary key,
    State nvarchar(50) not null default '',
    UId int not null default 0,
    HourMoney nvarchar(50) not null default '',
    MaxMoney nvarchar(50) not null default ''
);

