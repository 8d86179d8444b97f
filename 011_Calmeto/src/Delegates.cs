/*
 * Event handler signatures taking a sender and an event-args object; customer import and export
 * counting share the ClsObjectEventArgs shape.
 */
namespace Calmeto
{
    public delegate void DLLEventHandler(object sender, ClsDllEventArgs e);
    public delegate void ModuleEventHandler(object sender, ClsModuleEventArgs e);

    public delegate void ChoosedBillTypeEventHandler(object sender, BillTypeArgs e);
    public delegate void CountImportedCustomer(object sender, ClsObjectEventArgs handledObjectArgs);
    public delegate void CountExportedCustomer(object sender, ClsObjectEventArgs handledObjectArgs);

}
