using System;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;

namespace VELVATO.DBTableAdapters
{
    public partial class tblBookingsTableAdapter : Component
    {
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(
            string PropertyRefNo, // 1
            string HolidayMakerRefNo, // 2
            DateTime? InvDate, // 3
            DateTime? BookingFrom, // 4
            DateTime? BookingTo, // 5
            string DiscountCode, // 6
            string Description, // 7
            string BookingStatus, // 8
            string CancelledBy, // 9
            DateTime? CancelledDate, // 10
            string CancellationReason, // 11
            decimal? TotalAmount, // 12
            decimal? AmountPaid, // 13
            decimal? TotalReceivable, // 14
            decimal? VATPayable, // 15
            decimal? OwnerPayable, // 16
            string CreatedBy, // 17
            DateTime? CreatedDate, // 18
            string ModifiedBy, // 19
            DateTime? ModifiedDate, // 20
            string PaymentMethod, // 21
            decimal? Depositof, // 22
            decimal? Balanceof, // 23
            DateTime? DepositofDueDate, // 24
            DateTime? BalanceofDueDate, // 25
            string BookingNote, // 26
            string IsOverride, // 27
            string IsOverrideDiscount, // 28
            string DepositInvRefNo, // 29
            string BalanceInvRefNo, // 30
            int? TotalNights, // 31
            string CardNo, // 32
            decimal? VatRate, // 33
            string ApplyVat, // 34
            string TotalInParty, // 35
            string Adults, // 36
            string Childrens, // 37
            string Infants, // 38
            string BookingSource, // 39
            string ExtraInvoice, // 40
            string GuestNotes, // 41
            string OwnerNotes, // 42
            string MaintenanceNotes, // 43
            string RefundedNotes, // 44
            DateTime? RefundedDate, // 45
            string Pets, // 46
            string PropClean, // 47
            string PropMain, // 48
            string PropCaretaker, // 49
            string PropCleanName, // 50
            string PropMainName, // 51
            string PropCaretakerName, // 52
            string PropCleanNotes, // 53
            string PropMainNotes, // 54
            string PropCaretakerNotes, // 55

            string Original_RefNo, // 56
            string Original_PropertyRefNo, // 57
            string Original_HolidayMakerRefNo, // 58
            DateTime? Original_InvDate, // 59
            DateTime? Original_BookingFrom, // 60
            DateTime? Original_BookingTo, // 61
            string Original_DiscountCode, // 62
            string Original_BookingStatus, // 63
            string Original_CancelledBy, // 64
            DateTime? Original_CancelledDate, // 65
            decimal? Original_TotalAmount, // 66
            decimal? Original_AmountPaid, // 67
            decimal? Original_TotalReceivable, // 68
            decimal? Original_VATPayable, // 69
            decimal? Original_OwnerPayable, // 70
            string Original_CreatedBy, // 71
            DateTime? Original_CreatedDate, // 72
            string Original_ModifiedBy, // 73
            DateTime? Original_ModifiedDate, // 74
            string Original_PaymentMethod, // 75
            decimal? Original_Depositof, // 76
            decimal? Original_Balanceof, // 77
            DateTime? Original_DepositofDueDate, // 78
            DateTime? Original_BalanceofDueDate, // 79
            string Original_IsOverride, // 80
            string Original_IsOverrideDiscount, // 81
            string Original_DepositInvRefNo, // 82
            string Original_BalanceInvRefNo, // 83
            int? Original_TotalNights, // 84
            string Original_CardNo, // 85
            decimal? Original_VatRate, // 86
            string Original_ApplyVat, // 87
            string Original_TotalInParty, // 88
            string Original_Adults, // 89
            string Original_Childrens, // 90
            string Original_Infants, // 91
            string Original_BookingSource, // 92
            string Original_ExtraInvoice, // 93
            DateTime? Original_RefundedDate, // 94
            string Original_Pets, // 95
            string Original_PropClean, // 96
            string Original_PropMain, // 97
            string Original_PropCaretaker, // 98
            string Original_PropCleanName, // 99
            string Original_PropMainName, // 100
            string Original_PropCaretakerName // 101

            )
        {
            return Update(Original_RefNo, PropertyRefNo, HolidayMakerRefNo, InvDate, BookingFrom, BookingTo, DiscountCode, Description, BookingStatus, CancelledBy, CancelledDate, CancellationReason, TotalAmount, AmountPaid, TotalReceivable, VATPayable, OwnerPayable, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, PaymentMethod, Depositof, Balanceof, DepositofDueDate, BalanceofDueDate, BookingNote, IsOverride, IsOverrideDiscount, DepositInvRefNo, BalanceInvRefNo, TotalNights, CardNo, VatRate, ApplyVat, TotalInParty, Adults, Childrens, Infants, BookingSource, ExtraInvoice, GuestNotes, OwnerNotes, MaintenanceNotes, RefundedNotes, RefundedDate, Pets, PropClean, PropMain, PropCaretaker, PropCleanName, PropMainName, PropCaretakerName, PropCleanNotes, PropMainNotes, PropCaretakerNotes, Original_RefNo, Original_PropertyRefNo, Original_HolidayMakerRefNo, Original_InvDate, Original_BookingFrom, Original_BookingTo, Original_DiscountCode, Original_BookingStatus, Original_CancelledBy, Original_CancelledDate, Original_TotalAmount, Original_AmountPaid, Original_TotalReceivable, Original_VATPayable, Original_OwnerPayable, Original_CreatedBy, Original_CreatedDate, Original_ModifiedBy, Original_ModifiedDate, Original_PaymentMethod, Original_Depositof, Original_Balanceof, Original_DepositofDueDate, Original_BalanceofDueDate, Original_IsOverride, Original_IsOverrideDiscount, Original_DepositInvRefNo, Original_BalanceInvRefNo, Original_TotalNights, Original_CardNo, Original_VatRate, Original_ApplyVat, Original_TotalInParty, Original_Adults, Original_Childrens, Original_Infants, Original_BookingSource, Original_ExtraInvoice, Original_RefundedDate, Original_Pets, Original_PropClean, Original_PropMain, Original_PropCaretaker, Original_PropCleanName, Original_PropMainName, Original_PropCaretakerName);
        }
    }
}
