/*
 * Handles the screen events of the delivery note detail form: choosing a product, unit and
 * customer, picking a delivery address and previewing the amounts of the position being edited.
 * Choices made in the combo boxes and in child screens (units, product data, customer data,
 * customer or car search, delivery address and text block screens) are written into the shared
 * currentDeliveryNoteObject. Its Receiver is kept in step with the ClsCustomer stored as the Tag
 * of the selected cmbCustomer item. Child screens report back through events, and the handlers
 * then reload or extend the combo boxes and refill the detail fields. The _formLoaded and
 * customerChangeInProgress flags gate the customer handlers, and the price, quantity, rebate and
 * tax handlers recompute the preview amounts from the text boxes alone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Calmeto
{
	public partial class frmDeliveryNoteDetails : AlgoForm
	{
		#region Screen Events
		/// <summary>
		/// Fills the product fields from the newly selected product and keeps a copy of it as the
		/// current choice. When the car module is active and the current car has a service
		/// contract, a product linked to the small or big service first gets the contract's service
		/// price and a list of service items appended to its description.
		/// </summary>
		private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
		{
		    // The cast gives the object held as the item's Tag, so the price and description
		    // changes below are made on that stored product itself.
		    ClsProduct objectProduct = (ClsProduct)((ClsComboBoxItem)this.cmbProduct.Items[cmbProduct.SelectedIndex]).Tag;
		    if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
		    {
                // The car tab's CurrentCar is looked up again on every access; the service
                // adjustments run only when it has a ServiceContract.
                if(((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract!=null)
                {
    		        // The product number is compared with the contract's product number for the
    		        // small service first, then with the one for the big service, so at most one
    		        // branch applies.
    		        if(objectProduct.ProductNr == ((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrSmallService)
                    {
                        // The contract's small service cost replaces the product's own sales
                        // price.
                        objectProduct.SalesPrice = ((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceKleinKosten;
                        List<CarServiceContractProductListItem> productItems = ((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
                        string tempSmallService = "";
                        // Builds a text such as "2 x Oil filter, 1 x Oil, " from every contract
                        // item flagged SmallService, each as quantity, " x ", product name and a
                        // trailing comma and space.
                        foreach(CarServiceContractProductListItem prItem in productItems)
                        {
                            if(prItem.SmallService == true)
                            {
                                tempSmallService += prItem.Quantity.ToString() + " x " + prItem.Product.Name + ", ";
                            }
                        }
                        // Drops the final ", ". On an empty list the text stays empty, and the
                        // guard keeps Substring from being called with a negative length.
                        if(tempSmallService.Length >= 2)
                            tempSmallService = tempSmallService.Substring(0, tempSmallService.Length -2);
                        // The list is appended directly to the existing description, with no
                        // separator added between them.
                        objectProduct.ProductDescription = objectProduct.ProductDescription + tempSmallService;
                    }
                    else if(objectProduct.ProductNr == ((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.LinkedProductNrBigService)
                    {
                        // The contract's big service cost replaces the product's own sales price.
                        objectProduct.SalesPrice = ((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceGrossKosten;
                        List<CarServiceContractProductListItem> productItems = ((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar.ServiceContract.ServiceProductItems;
                        // Builds the item list in the same way as the small service branch, from
                        // the items whose SmallService flag is set.
                        string tempSmallService = "";
                        foreach(CarServiceContractProductListItem prItem in productItems)
                        {
                            if(prItem.SmallService == true)
                            {
                                tempSmallService += prItem.Quantity.ToString() + " x " + prItem.Product.Name + ", ";
                            }
                        }
                        if(tempSmallService.Length >= 2)
                            tempSmallService = tempSmallService.Substring(0, tempSmallService.Length -2);
                        objectProduct.ProductDescription = objectProduct.ProductDescription + tempSmallService;
                    }
                }
            }
            
            // The fields are filled only after the service adjustments, so they show the contract
            // price and the extended description.
            this.SetValuesToProductFields(objectProduct);
            
            //-------------------------------------------------------------
            // clone the product and store it to variable
            //-------------------------------------------------------------
            this.currentChoosedProduct = new ClsProduct(objectProduct);
            //-------------------------------------------------------------
			
            this.txtQuantity.Focus();
            // Focus moves to the quantity box with its text selected, so the user can type the
            // quantity straight away.
            this.txtQuantity.SelectAll();
		}
		
		/// <summary>
		/// After a unit is chosen, focus goes back to the quantity box with its text selected.
		/// </summary>
		void cmbUnits_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.txtQuantity.Focus();
            this.txtQuantity.SelectAll();
		}
		
		/// <summary>
		/// Opens the units screen modelessly; when it closes, OnScreenUnitsIsClosed reloads the
		/// unit list.
		/// </summary>
		void cmdUnits_Click(object sender, EventArgs e)
		{
			try
            {
                this.cmdUnits.Enabled = false;

                frmUnits screenUnits = new frmUnits();
                screenUnits.Owner = this;
                screenUnits.ScreenUnitsIsClosed += new EventHandler<EventArgs>(OnScreenUnitsIsClosed);
                // Show does not block, so the button is re-enabled straight away while the units
                // screen is still open.
                screenUnits.Show();
                screenUnits.WindowState = FormWindowState.Normal;
                
                this.cmdUnits.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmdUnits_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
		}
		
		/// <summary>
		/// Reloads the units combo box so units added or changed on the closed units screen can be
		/// chosen.
		/// </summary>
		private void OnScreenUnitsIsClosed(object sender, EventArgs e)
        {
            this.LoadProductUnitsToComboBox();
        }
		
		/// <summary>
		/// Opens the product function menu directly below the button that was clicked.
		/// </summary>
		private void cmdProducts_Click(object sender, EventArgs e)
		{
			try
            {
                Button button = (Button)sender;
                // The point (0, button height) in button coordinates is the button's lower left
                // corner; for a 23 pixel high button it lies 23 pixels below its top left corner,
                // and PointToScreen turns it into screen coordinates for the menu.
                Point location = new Point(0, button.Height);
                location = button.PointToScreen(location);
                
                this.contextMenuProductFunctions.Show(location);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmdProducts_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
		}
		
		/// <summary>
		/// Opens the product data screen as a modal dialog, with the products button disabled while
		/// it is open, and listens for ProductDataChanged to learn about saved products.
		/// </summary>
		private void menuItemOpenScreenNewProduct_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmdProducts.Enabled = false;

                this.frmProductDataScreen = new frmProductData();
                this.frmProductDataScreen.Owner = this;
                
                // The screen is kept in frmProductDataScreen so that OnNewProductCreated can close
                // it once a product has been added.
                this.frmProductDataScreen.ProductDataChanged += new EventHandler<ClsObjectEventArgs>(OnNewProductCreated);
                
                // ShowDialog blocks until the screen closes, so the button is re-enabled only
                // after that.
                this.frmProductDataScreen.ShowDialog();
                
                this.cmdProducts.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::menuItemOpenScreenNewProduct_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }
		
		/// <summary>
		/// Receives products saved on the product data screen.
		/// </summary>
		private void OnNewProductCreated(object sender, ClsObjectEventArgs e)
        {
            // Added brings one saved product, which is added and selected; Updated
            // only reloads the whole list.
            if(e.StateInfo==ClsGlobal.ObjectEventState.Added)
            {
                // Closes the open product screen and clears the reference, so the dialog ends as
                // soon as a new product has been saved.
                if (this.frmProductDataScreen != null)
                {
                    this.frmProductDataScreen.Close();
                    this.frmProductDataScreen = null;
                }
                
                // The new product is appended as the last item and selected by its index, Count -
                // 1.
                this.cmbProduct.Items.Add(new ClsComboBoxItem(((ClsProduct)e.Object).ToString(), (ClsProduct)e.Object));
                this.cmbProduct.SelectedIndex = this.cmbProduct.Items.Count-1;

                // The product fields are filled directly from the saved product.
                this.SetValuesToProductFields((ClsProduct)e.Object);
            } else if(e.StateInfo==ClsGlobal.ObjectEventState.Updated)
            {
                // On Updated the product list is rebuilt from scratch, and no product is selected
                // here afterwards.
                this.LoadProductsToComboBox();
            }
        }
		
		/// <summary>
		/// Opens the customer function menu directly below the clicked button, computed in the same
		/// way as for the products button.
		/// </summary>
		private void cmdCustomer_Click(object sender, EventArgs e)
		{
			try
            {
                Button button = (Button)sender;
                Point location = new Point(0, button.Height);
                location = button.PointToScreen(location);
                
                this.contextMenuCustomerFunctions.Show(location);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmdCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
		}
		
		/// <summary>
		/// Opens the customer data screen as a modal dialog, with the customer button disabled
		/// until it closes, and listens for CustomerDataChanged.
		/// </summary>
		private void menuItemOpenScreenNewCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmdCustomer.Enabled = false;
                
                this.frmCustomerDataScreen = new frmCustomerData();
                this.frmCustomerDataScreen.Owner = this;
                
                this.frmCustomerDataScreen.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnNewCustomerCreated);
                
                this.frmCustomerDataScreen.ShowDialog();
                
                this.cmdCustomer.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::menuItemOpenScreenNewCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }
        
        /// <summary>
        /// Receives customers saved on the customer data screen; both Added and Updated close that
        /// screen, and each then refills the customer fields from the saved customer.
        /// </summary>
        void OnNewCustomerCreated(object sender, ClsObjectEventArgs e)
        {
            if(e.StateInfo==ClsGlobal.ObjectEventState.Added)
            {
                if (this.frmCustomerDataScreen != null)
                {
                    this.frmCustomerDataScreen.Close();
                    this.frmCustomerDataScreen = null;
                }
                
                this.cmbCustomer.Items.Add(new ClsComboBoxItem(((ClsCustomer)e.Object).ToString(),(ClsCustomer)e.Object));
                this.cmbCustomer.SelectedIndex = this.cmbCustomer.Items.Count-1;

                this.SetValuesToCustomerFields((ClsCustomer)e.Object);
            } else if(e.StateInfo==ClsGlobal.ObjectEventState.Updated)
            {
				// The close and reset are done before the list is reloaded, in the same way as for
				// Added.
				if (this.frmCustomerDataScreen != null)
				{
					this.frmCustomerDataScreen.Close();
					this.frmCustomerDataScreen = null;
				}
                // The index is taken before the reload and set again afterwards, so the same
                // position stays selected, provided the reloaded list keeps its order.
                int selectedIndex = this.cmbCustomer.SelectedIndex;
                
				this.LoadCustomersToComboBox();
                
                // The customer fields are then filled from the updated customer in the event
                // rather than from the list item.
                this.cmbCustomer.SelectedIndex = selectedIndex; // do not change the selected customer
                
                this.SetValuesToCustomerFields((ClsCustomer)e.Object);
            } 
        }
		
		/// <summary>
		/// Opens a modeless customer search, or a car search when the car module is active; both
		/// report their choice to SetSearchedCustomerToComboBox.
		/// </summary>
		private void cmdSearchCustomer_Click(object sender, EventArgs e)
		{
			try
			{
				this.cmdSearchCustomer.Enabled = false;
				if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
					frmSearchCustomerCar customerScreen = new frmSearchCustomerCar();
					customerScreen.Owner = this;
					
					// The car search reports the chosen object through ChoosedCar, and
					// SetSearchedCustomerToComboBox can receive either a Car or a ClsCustomer.
					customerScreen.ChoosedCar += new EventHandler<ClsObjectEventArgs>(this.SetSearchedCustomerToComboBox);
					customerScreen.Show();
				} else
                {
					frmSearchCustomer customerScreen = new frmSearchCustomer();
					customerScreen.Owner = this;
					
					customerScreen.ChoosedCustomer += new EventHandler<ClsObjectEventArgs>(this.SetSearchedCustomerToComboBox);
					customerScreen.Show();
				}
                
                this.cmdSearchCustomer.Enabled = true;
			} catch(Exception ex)
			{
                // The button is enabled again in the error path too, so a failed search cannot
                // leave it disabled.
                this.cmdSearchCustomer.Enabled = true;
				ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmdSearchCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}
		
		/// <summary>
        /// Event for receiving code of customer from search screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetSearchedCustomerToComboBox(object sender, ClsObjectEventArgs e)
        {
            // Only objects in the ShowForUpdate state are used. This method does not change
            // cmbCustomer itself; it sets the note's Receiver and, in car mode, the car tab. A
            // null object is only logged.
            try
            {
                if(e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
							// In car mode the car tab is cleared in either case, and it is
							// refilled only when a Car is chosen.
							if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                            {
								if(e.Object is Car)
								{	
	                                this.customerChoosedFromSearchScreen = true;
	                                
	                                // The car tab gets a new Car built from the chosen one, and
	                                // then the chosen car's customer is replaced by a ClsCustomer
	                                // built only from the customer number.
	                                Car tempCar = (Car)e.Object;
	                                ((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
	                                ((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(tempCar);
	                                if(tempCar.Customer != null)
	                                {
		                                // Only CustomerNr is taken from the search result; the
		                                // customer object is built from that number with an empty
		                                // second argument, and its delivery addresses are then
		                                // loaded from the database.
		                                tempCar.Customer = new ClsCustomer(tempCar.Customer.CustomerNr,"");
		                                tempCar.Customer.GetListOfDeliveryAddresses(tempCar.Customer.CustomerNr,ClsGlobal.cConfig.ConnectionString);
		                                this.currentDeliveryNoteObject.Receiver = tempCar.Customer;
	                                }
								} else // when not Car, then search for customer objects
								{
	                                this.customerChoosedFromSearchScreen = true;
	                                
	                                // The cast result is replaced on the next line by a customer
	                                // built only from the customer number, as in the car branch.
	                                ClsCustomer objectCustomer = (ClsCustomer)e.Object;
	                                objectCustomer = new ClsCustomer((((ClsCustomer)e.Object).CustomerNr),"");
	                                ((TabCarData)this.tabDeliveryNotes.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
	                                objectCustomer.GetListOfDeliveryAddresses(objectCustomer.CustomerNr,ClsGlobal.cConfig.ConnectionString);
                                	this.currentDeliveryNoteObject.Receiver = objectCustomer;
								}
                            } else
                            {
                                // Without the car module the searched customer object itself
                                // becomes the Receiver, after its delivery addresses have been
                                // loaded.
                                this.customerChoosedFromSearchScreen = true;
                                
                                ClsCustomer objectCustomer = (ClsCustomer)e.Object;
                                objectCustomer.GetListOfDeliveryAddresses(objectCustomer.CustomerNr,ClsGlobal.cConfig.ConnectionString);
                                this.currentDeliveryNoteObject.Receiver = objectCustomer;
                            }
                            
                            // A background worker keeps customerChoosedFromSearchScreen true for
                            // about two seconds; its completion handler then sets the flag back to
                            // false.
                            BackgroundWorker bgw = new BackgroundWorker();
                    		bgw.DoWork += this.bgw_DoWork;
                    		bgw.RunWorkerCompleted += this.bgw_RunWorkerCompleted;
                    		bgw.RunWorkerAsync();
                        }
                        catch(Exception)
                        {
                        }
                    }
                } else
                {
                    // A null object is logged as a usage error and shows nothing to the user.
                    ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetSearchedCustomerToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_DELIVERY_NOTE);
                }
            }
            catch (Exception ex)
            {
                // Errors outside the inner try are shown to the user and written to the log;
                // errors inside the inner try are caught there and neither shown nor logged.
                System.Windows.Forms.MessageBox.Show("frmDeliveryNoteDetails::SetSearchedCustomerToComboBox()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetSearchedCustomerToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }
        
        /// <summary>
        /// BackgroundWorker raises RunWorkerCompleted on the thread that started it, here the UI
        /// thread, so the flag is reset there once the two second wait is over.
        /// </summary>
        void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.customerChoosedFromSearchScreen = false;
        }

        /// <summary>
        /// Runs on a thread pool thread, so the two second sleep does not block the UI.
        /// </summary>
        void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(2000);
        }
        
		/// <summary>
		/// Copies the customer's address, place, zip, country, ZuHanden and UID number into the
		/// text boxes and sets the note's tax flag along with the checkbox.
		/// </summary>
		private void SetValuesToCustomerFields(ClsCustomer customer)
        {
            try
            {
                // A positive CustomerNr marks a stored customer whose own CalculateTax setting is
                // used; for any other number, such as 0 or -1, tax calculation is turned on.
                if (customer.CustomerNr > 0)
                {
                    this.txtCustomerAddress.Text = customer.Address;
                    this.txtCustomerPlace.Text = customer.Place;
                    this.txtCustomerZip.Text = customer.Zip;
                    this.txtCustomerCountry.Text = customer.Country;
                    this.txtZuHanden.Text = customer.ZuHanden;
                    this.txtUidNr.Text = customer.UIDNumber;
                    
                    this.currentDeliveryNoteObject.CalculateTaxActiv = customer.CalculateTax;
                    this.chkCalculateTax.Checked = currentDeliveryNoteObject.CalculateTaxActiv;
                } else
                {
                    this.txtCustomerAddress.Text = customer.Address;
                    this.txtCustomerPlace.Text = customer.Place;
                    this.txtCustomerZip.Text = customer.Zip;
                    this.txtCustomerCountry.Text = customer.Country;
                    this.txtZuHanden.Text = customer.ZuHanden;
                    this.txtUidNr.Text = customer.UIDNumber;
                    
                    this.currentDeliveryNoteObject.CalculateTaxActiv = true;
                    this.chkCalculateTax.Checked = currentDeliveryNoteObject.CalculateTaxActiv;
                }
                // The customer tooltip is set in both cases, after the fields have been filled.
                this.SetToolTippToCustomerField(customer, true);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetValuesToCustomerFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }
		
		/// <summary>
		/// Delivery address handling runs only while _formLoaded is false.
		/// </summary>
		private void chkUseDeliveryAddress_CheckedChanged(object sender, EventArgs e)
		{
			try
            {
                if(this._formLoaded == false)
                {
                    // The new thread only calls SetUseDeliveryAddress, which at once marshals
                    // itself back to the UI thread with Invoke, so the controls are read and
                    // written on the UI thread.
                    Thread t = new Thread(new ThreadStart(this.SetUseDeliveryAddress));
                    t.Priority=ThreadPriority.Normal;
                    t.Start();
                }
            } catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::chkUseDeliveryAddress_CheckedChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
		}
		
		/// <summary>
		/// Looks up the delivery addresses again in the same way as a change of the delivery
		/// address checkbox.
		/// </summary>
		private void cmdSearchChoosedDeliveryAddress_Click(object sender, EventArgs e)
		{
			try
            {
                if(this._formLoaded == false)
                {
                    Thread t = new Thread(new ThreadStart(this.SetUseDeliveryAddress));
                    t.Priority=ThreadPriority.Normal;
                    t.Start();
                }
            } catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmdSearchChoosedDeliveryAddress_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
		}

		/// <summary>
		/// Lets the user edit the delivery address chosen for the selected customer; it opens only
		/// when the checkbox is checked and an address is set.
		/// </summary>
		private void cmdShowChoosedDeliveryAddress_Click(object sender, EventArgs e)
        {
            try
            {
                ClsCustomer tempCustomer = (ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag;

                if (this.chkUseDeliveryAddress.Checked == true)
                {
                    // An empty Address counts as no delivery address chosen, and the user is told
                    // so.
                    if (tempCustomer.DeliveryAddress.Address.Length > 0)
                    {
                        using (frmEditCustomerDeliveryAddress screenDeliverAdresses = new frmEditCustomerDeliveryAddress(tempCustomer.DeliveryAddress))
                        {
                            // On OK the edited address is stored both on the selected combo item's
                            // customer and on the note's Receiver, so the two stay in step.
                            if (screenDeliverAdresses.ShowDialog(this) == DialogResult.OK)
                            {
                                ((ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag).DeliveryAddress = screenDeliverAdresses.DeliveryAddress;
                                ((ClsCustomer)currentDeliveryNoteObject.Receiver).DeliveryAddress = screenDeliverAdresses.DeliveryAddress;
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgDeliveryAddressNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgDeliveryAddressNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmJobDetails::cmdShowChoosedDeliveryAddress_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }
        
        
        /// <summary>
        /// Loads the selected customer's delivery addresses into both the Receiver and the combo
        /// item's customer and picks one of them. Without any address the checkbox is unchecked,
        /// one address is taken directly, and for several the user chooses.
        /// </summary>
        private void SetUseDeliveryAddress()
		{
			try
            {
                // Calls from a worker thread are re-sent to the UI thread with Invoke, which waits
                // for the call to finish; the return keeps the body from also running on the
                // worker thread.
                if (this.InvokeRequired == true)
                {
                    this.Invoke(new UseDeliveryAddressDelegate(this.SetUseDeliveryAddress));
                    return;
                }
				// The selected item's Tag is the customer whose number is used for the lookup.
				ClsCustomer tempCustomer = (ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag;
				// Addresses are loaded for a stored customer (number above 0) or for number -1
				// when the customer box holds text; for instance, number 0 or -1 with an empty box
				// skips to the reset at the end.
				if (tempCustomer.CustomerNr >0 || ((tempCustomer.CustomerNr == -1) && (this.cmbCustomer.Text.Length >0)))
                {
				    ((ClsCustomer)this.currentDeliveryNoteObject.Receiver).ListOfDeliveryAddresses = new CustomerDeliveryAddress().GetAllCustomerDeliveryAddresses(tempCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    ((ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag).ListOfDeliveryAddresses = ((ClsCustomer)this.currentDeliveryNoteObject.Receiver).ListOfDeliveryAddresses;
                    // With the checkbox cleared, the lookup is still done, but both customer
                    // objects get an empty delivery address.
                    if (this.chkUseDeliveryAddress.Checked == true)
                    {
                        // No stored addresses: the user is told, the checkbox is cleared, and
                        // UseCustomerBillAddress becomes true.
                        if (((ClsCustomer)this.currentDeliveryNoteObject.Receiver).ListOfDeliveryAddresses.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmDeliveryNoteDetails_msgDeliveryAddressDataNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.chkUseDeliveryAddress.Checked = false;
                            this.currentDeliveryNoteObject.UseCustomerBillAddress = !this.chkUseDeliveryAddress.Checked;
                        }
                        else if (((ClsCustomer)this.currentDeliveryNoteObject.Receiver).ListOfDeliveryAddresses.Count == 1)
                        {
                            ((ClsCustomer)this.currentDeliveryNoteObject.Receiver).DeliveryAddress =
                                tempCustomer.ListOfDeliveryAddresses[0];
                            ((ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag).DeliveryAddress =
                                tempCustomer.ListOfDeliveryAddresses[0];
                            // Checked is true here, so UseCustomerBillAddress becomes false and
                            // the single address, the same element in both lists, is used.
                            this.currentDeliveryNoteObject.UseCustomerBillAddress = !this.chkUseDeliveryAddress.Checked;
                        }
                        else
                        {
                            // With two or more addresses the user picks one; if the dialog is
                            // cancelled, both customers and UseCustomerBillAddress stay as they
                            // were.
                            using (frmSearchDeliveryAddress screenDeliverAdresses = new frmSearchDeliveryAddress(((ClsCustomer)this.currentDeliveryNoteObject.Receiver).ListOfDeliveryAddresses))
                            {
                                if (screenDeliverAdresses.ShowDialog(this) == DialogResult.OK)
                                {
                                    ((ClsCustomer)this.currentDeliveryNoteObject.Receiver).DeliveryAddress =
                                        screenDeliverAdresses.DeliveryAddress;
                                    ((ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag).DeliveryAddress =
                                        screenDeliverAdresses.DeliveryAddress;
                                    // Set only after a confirmed choice; with the checkbox checked
                                    // it becomes false.
                                    this.currentDeliveryNoteObject.UseCustomerBillAddress =
                                        !this.chkUseDeliveryAddress.Checked;
                                }
                            }
                        }
                    }
                    else
                    {
                        ((ClsCustomer)this.currentDeliveryNoteObject.Receiver).DeliveryAddress = new CustomerDeliveryAddress();
                        ((ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag).DeliveryAddress = new CustomerDeliveryAddress();
                    }
				}
                else
                {
                    ((ClsCustomer)this.currentDeliveryNoteObject.Receiver).DeliveryAddress = new CustomerDeliveryAddress();
                    ((ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag).DeliveryAddress = new CustomerDeliveryAddress();
                }
            }

            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::SetUseDeliveryAddress():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }
		
		/// <summary>
		/// Rebuilds the chosen customer from its number, loads its delivery addresses, fills the
		/// customer fields and makes it the note's Receiver.
		/// </summary>
		private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // customerChangeInProgress keeps changes made during this update from running the
                // handler a second time.
                if (this._formLoaded == false && this.customerChangeInProgress == false)
                {
                    this.customerChangeInProgress = true;
                    ClsCustomer tempCustomer = (ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag;

                    // Only the customer number is kept from the item's object; a new customer is
                    // built from that number with an empty second argument.
                    tempCustomer = new ClsCustomer(tempCustomer.CustomerNr,"");
                    tempCustomer.GetListOfDeliveryAddresses(tempCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                    this.SetValuesToCustomerFields(tempCustomer);
                    // The Receiver is a new object, not the combo item's Tag, so later changes to
                    // one do not show on the other.
                    this.currentDeliveryNoteObject.Receiver = tempCustomer;
                    
                    this.customerChangeInProgress = false;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmbCustomer_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        
        /// <summary>
        /// Each edit of the customer box text is copied into the Receiver's CustomerName, which
        /// requires the Receiver to be a ClsCustomer.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            ((ClsCustomer)this.currentDeliveryNoteObject.Receiver).CustomerName = this.cmbCustomer.Text;
        }
        
        /// <summary>
        /// The note's date follows the date picker; a failure is shown to the user and logged.
        /// </summary>
        private void txtDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.currentDeliveryNoteObject.Date = this.txtDate.Value;
            }
            catch(Exception ex)
            {
                MessageBox.Show("frmDeliveryNoteDetails::txtDate_ValueChanged()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::txtDate_ValueChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }
		
		/// <summary>
		/// Computes the preview amounts of the edited position from the text boxes and the unit,
		/// without touching the note; DocumentTableRow.Calculate does the arithmetic.
		/// </summary>
		private void CalculateTmpPositionPrice()
        {
            try
            {
                // A fresh row is built for every call, so the result depends only on the current
                // field values.
                DocumentTableRow tempItem = new DocumentTableRow();
                ClsUtil util = new ClsUtil();

                // The unit decides whether the row is treated as a cubic meter position.
                tempItem.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(this.cmbUnits.Text);
				
				// A field that is not numeric, or not above 0, is taken as 0; for example a price
				// of "-5" or a quantity of "abc" both become 0.
				if(util.IsNumeric(this.txtPurchasePrice.Text) && decimal.Parse(this.txtPurchasePrice.Text) > 0)
					tempItem.PurchasePrice = decimal.Parse(this.txtPurchasePrice.Text);
				else
					tempItem.PurchasePrice = 0;
				
				if(util.IsNumeric(this.txtPrice.Text) && decimal.Parse(this.txtPrice.Text) > 0)
                    tempItem.PositionPrice = decimal.Parse(this.txtPrice.Text);
                else
                    tempItem.PositionPrice = 0;

                if(util.IsNumeric(this.txtQuantity.Text) && double.Parse(this.txtQuantity.Text) > 0)
                    tempItem.PositionQuantity = double.Parse(this.txtQuantity.Text);
                else
                    tempItem.PositionQuantity = 0;
                
                if(util.IsNumeric(this.txtRebatte.Text) && Convert.ToDouble(this.txtRebatte.Text)>0)
                	tempItem.PositionRebattePercent = double.Parse(this.txtRebatte.Text);
                else
                    tempItem.PositionRebattePercent = 0;

                // With tax calculation off, the tax percent is set to 0 whatever the tax field
                // says.
                if(this.chkCalculateTax.Checked == true)
                {
                	tempItem.CalculateTax = true;
                	if(util.IsNumeric(this.txtTaxPercent.Text) && Convert.ToDouble(this.txtTaxPercent.Text)>0)
	                    tempItem.PositionTaxPercent = double.Parse(this.txtTaxPercent.Text);
	                else
	                	tempItem.PositionTaxPercent = 0;
                } else
                {
                	tempItem.CalculateTax = false;
                	tempItem.PositionTaxPercent = 0;
                }
                
                tempItem.Calculate();
                
                // N2 gives two decimals with group separators in the current culture, so 1234.5
                // shows as "1,234.50" in en-US.
                this.txtPositionPrice.Text = String.Format("{0:N2}",tempItem.PositionAmount);
                this.txtPositionRebatte.Text = String.Format("{0:N2}",tempItem.PositionRebatteAmount);
                this.txtPositionNettoPrice.Text = String.Format("{0:N2}",tempItem.PositionNettoAmount);
                this.txtPositionTaxPrice.Text = String.Format("{0:N2}",tempItem.PositionTaxAmount);
                this.txtPositionBruttoPrice.Text = String.Format("{0:N2}",tempItem.PositionBruttoAmount);
            }
            catch(Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::CalculateTmpPositionPrice():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

		/// <summary>
		/// Every edit of the quantity recomputes the preview amounts.
		/// </summary>
		private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTmpPositionPrice();
        }
        
        /// <summary>
        /// When the quantity box loses focus, its number is reformatted to the decimals of the
        /// unit.
        /// </summary>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            this.CheckQuantityFormat();
        }

		/// <summary>
		/// Format quantity
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbUnits_Leave(object sender, EventArgs e)
		{
		    // Leaving the unit box reformats the quantity too, since a change of unit can change
		    // the number of decimals.
		    CheckQuantityFormat();
		}
		
		/// <summary>
		/// A numeric quantity is rewritten with three decimals for a cubic meter unit and two
		/// otherwise; for example "2.5" becomes "2.500" or "2.50". Text that is not numeric is left
		/// as it is.
		/// </summary>
		private void CheckQuantityFormat()
		{
		    // format quantity for number with 2 positions for unit normal
		    // format quantity for number with 3 positions for unit cubik meter
		    if(new ClsUtil().IsNumeric(this.txtQuantity.Text))
		    {
                if (ClsGlobal.IsUnitCubikMeterInUse(this.cmbUnits.Text) == true)
                {
                    this.txtQuantity.Text = string.Format("{0:f3}", double.Parse(this.txtQuantity.Text));
                } else
                {
                    this.txtQuantity.Text = string.Format("{0:f2}", double.Parse(this.txtQuantity.Text));
                }
            }
        }
        
		/// <summary>
		/// Every edit of the price recomputes the preview amounts.
		/// </summary>
		private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTmpPositionPrice();
        }
		/// <summary>
		/// Every edit of the rebate recomputes the preview amounts.
		/// </summary>
		private void txtRebatte_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTmpPositionPrice();
        }

		/// <summary>
		/// Every edit of the tax percent recomputes the preview amounts.
		/// </summary>
		private void txtTaxPercent_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTmpPositionPrice();
        }

        /// <summary>
        /// Opens the text block search as a modal dialog; the chosen block is handed to
        /// SetSearchedTextBlock through ChoosedTextBlock.
        /// </summary>
        void cmdChooseTextBlock_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmSearchTextBlock screen = new frmSearchTextBlock();
                screen.Owner = this;
                screen.ChoosedTextBlock += new EventHandler<ClsObjectEventArgs>(this.SetSearchedTextBlock);
                screen.ShowDialog();
                // Once the dialog has closed, focus goes to the report name field with its text
                // selected.
                this.txtNameForReport.Focus();
                this.txtNameForReport.SelectAll();
            } catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDeliveryNoteDetails::cmdSearchTextBlock_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }
		#endregion
		
	}
}
