<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="drainscanals._default" %>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
	<!-- Basic Page Info -->
	<meta charset="utf-8">
	<title>DRAINS & CANALS - WB</title>



	
	
	
	<svg xmlns="http://www.w3.org/2000/svg" width="16" height="16" fill="currentColor" class="bi bi-alarm" viewBox="0 0 16 16">
  
	<!-- Mobile Specific Metas -->
	<meta name="viewport" content="width=device-width, initial-scale=1, maximum-scale=1">

	<!-- Google Font -->
	<link href="https://fonts.googleapis.com/css2?family=Inter:wght@300;400;500;600;700;800&display=swap" rel="stylesheet">
	<!-- CSS -->
	<link rel="stylesheet" type="text/css" href="vendors/styles/core.css" />
	<link rel="stylesheet" type="text/css" href="vendors/styles/icon-font.min.css" />
	<link rel="stylesheet" type="text/css" href="src/plugins/jvectormap/jquery-jvectormap-2.0.3.css" />
	<link rel="stylesheet" type="text/css" href="vendors/styles/style.css" />

    <script src="style/slider/themes/js-image-slider.js" type="text/javascript"></script>
     <link href="style/slider/themes/js-image-slider.css" rel="stylesheet" type="text/css" />
	<!-- Global site tag (gtag.js) - Google Analytics -->
	<script async src="https://www.googletagmanager.com/gtag/js?id=UA-000000000-0"></script>
	<script>
	    window.dataLayer = window.dataLayer || [];
	    function gtag() { dataLayer.push(arguments); }
	    gtag('js', new Date());

	    gtag('config', 'UA-000000000-0');
	</script>
	
</head>
<body>
	  <form id="form1" runat="server">
	
   
	<div class="header" style="background-color:rgb(61,246,148)">
		<div class="header-left">
			<div class="menu-icon dw dw-menu"></div>
			<div class="search-toggle-icon dw dw-search2" data-toggle="header_search"></div>
			<div class="header-search" >
				
					<div class="form-group mb-0">

                        <table width="100%" border="0">
                            <tr>
                                <td>
                                    Drains & Canals Cleaning > Home 
                                    <span id="Span1" runat="server">&nbsp; | &nbsp;</span>
                                    <br />
                                    <span id="Span2" runat="server" style="color:rgb(102,0,0); font-weight:bolder;">Logged in User: &nbsp; <asp:Label ID="lblUser" runat="server" Text=""></asp:Label></span>                                         
                    <!--Welcome Message-->
                                                   
                                </td>
                    <!--Back to previous & Logout-->        
                                <td align="right">
                                   
                                </td>                    
                            </tr>
                        </table>              
						
				</div>
			</div>
		</div>
		<div class="header-right" >
			<div class="Dashboard1-setting user-notification">
				<div class="dropdown" >
					<asp:LinkButton ID="LinkButton2" runat="server" style="color: rgb(0,102,51);" OnClick="linkLogout_Click">Logout</asp:LinkButton>
				</div>
			</div>
	

                   
	
					
					
					
					
			
			
		</div>
	

	<div class="right-sidebar" >
		<div class="sidebar-title">
			<h3 class="weight-600 font-16 text-blue">
				Layout Settings
				<span class="btn-block font-weight-400 font-12">User Interface Settings</span>
			</h3>
			<div class="close-sidebar" data-toggle="right-sidebar-close">
				<i class="icon-copy ion-close-round"></i>
			</div>
		</div>
		<div class="right-sidebar-body customscroll">
			<div class="right-sidebar-body-content">
				

				

				<h4 class="weight-600 font-18 pb-10">Menu Dropdown Icon</h4>
				<div class="sidebar-radio-group pb-10 mb-10">
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebaricon-1" name="menu-dropdown-icon" class="custom-control-input" value="icon-style-1" checked="">
						<label class="custom-control-label" for="sidebaricon-1"><i class="fa fa-angle-down"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebaricon-2" name="menu-dropdown-icon" class="custom-control-input" value="icon-style-2">
						<label class="custom-control-label" for="sidebaricon-2"><i class="ion-plus-round"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebaricon-3" name="menu-dropdown-icon" class="custom-control-input" value="icon-style-3">
						<label class="custom-control-label" for="sidebaricon-3"><i class="fa fa-angle-double-right"></i></label>
					</div>
				</div>

				<h4 class="weight-600 font-18 pb-10">Menu List Icon</h4>
				<div class="sidebar-radio-group pb-30 mb-10">
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-1" name="menu-list-icon" class="custom-control-input" value="icon-list-style-1" checked="">
						<label class="custom-control-label" for="sidebariconlist-1"><i class="ion-minus-round"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-2" name="menu-list-icon" class="custom-control-input" value="icon-list-style-2">
						<label class="custom-control-label" for="sidebariconlist-2"><i class="fa fa-circle-o" aria-hidden="true"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-3" name="menu-list-icon" class="custom-control-input" value="icon-list-style-3">
						<label class="custom-control-label" for="sidebariconlist-3"><i class="dw dw-check"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-4" name="menu-list-icon" class="custom-control-input" value="icon-list-style-4" checked="">
						<label class="custom-control-label" for="sidebariconlist-4"><i class="icon-copy dw dw-next-2"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-5" name="menu-list-icon" class="custom-control-input" value="icon-list-style-5">
						<label class="custom-control-label" for="sidebariconlist-5"><i class="dw dw-fast-forward-1"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-6" name="menu-list-icon" class="custom-control-input" value="icon-list-style-6">
						<label class="custom-control-label" for="sidebariconlist-6"><i class="dw dw-next"></i></label>
					</div>
				</div>

				
			</div>
		</div>
	</div>


	<div class="left-side-bar">
		<div  style="background-color:rgb(61,246,148);">
			<a href="" style="padding: 0px 0px 0px 0px;">
				
				<img src="image/itslogo.png" alt="" class="light-logo" style="width:100%; height:100%">
			</a>
			<div class="close-sidebar" data-toggle="left-sidebar-close">
				<i class="ion-close-round"></i>
			</div>
		</div>
		<div class="menu-block customscroll" style="background-color:rgb(42,125,91)">
			<div class="sidebar-menu">
				<ul id="accordion-menu">
					<li>
						<a href="default.aspx" class="dropdown-toggle">
							<span class="micon dw dw-house-1"></span><span class="mtext">Home</span>
						</a>
						
					</li>

                     <li id="dd91" runat="server">
						<a href="ChangePassword.aspx" class="dropdown-toggle">
							<span class="micon dw dw-house-1"></span><span class="mtext">Change Password</span>
						</a>
						
					</li>

                    


                   

				    <li id="dd1" runat="server" class="dropdown">
						<a href="javascript:;" class="dropdown-toggle">
							<span class="micon dw dw-apartment"></span><span class="mtext">Drain Master</span>
						</a>
						<ul class="submenu">
						   <li><a id="A1" runat="server" href="dataentrydrainmaster.aspx"><span class="micon dw dw-edit2">   Data Entry</span></a></li>
						   <li><a id="A167" runat="server" href="dataentryeditdrainmaster.aspx"><span class="micon dw dw-edit2">   Data Updation</span></a></li>
                           <li><a id="A14" runat="server" href="reportdrainmaster.aspx"><span class="micon dw dw-invoice">   Report</span></a></li>
                           <li><a id="A16" runat="server" href="reportpendingdrainclngstatus.aspx"><span class="micon dw dw-invoice"> Pending Cleaning Drains Report</span></a></li>
                        </ul>
                    </li>

                    <li id="Li1" runat="server" class="dropdown">
						<a href="javascript:;" class="dropdown-toggle">
							<span class="micon dw dw-apartment"></span><span class="mtext">Canal Master</span>
						</a>
						<ul class="submenu">
						   <li><a id="A2" runat="server" href="dataentrycanalmaster.aspx"><span class="micon dw dw-edit2">   Data Entry</span></a></li>
						   <li><a id="A3" runat="server" href="dataentryeditcanalmaster.aspx"><span class="micon dw dw-edit2">   Data Updation</span></a></li>
                           <li><a id="A4" runat="server" href="reportcanalmaster.aspx"><span class="micon dw dw-invoice">   Report</span></a></li>
                        </ul>
                    </li>
                  
                    <li id="Li2" runat="server" class="dropdown">
						<a href="javascript:;" class="dropdown-toggle">
							<span class="micon dw dw-apartment"></span><span class="mtext">Drain Cleaning Details</span>
						</a>
						<ul class="submenu">
						   <li><a id="A5" runat="server" href="dataentrydraindetails.aspx"><span class="micon dw dw-edit2">   Data Entry</span></a></li>
						   <li><a id="A7" runat="server" href="reportdraindetails.aspx"><span class="micon dw dw-invoice">   Report</span></a></li>
                           
                        </ul>
                    </li>
                    <li id="Li3" runat="server" class="dropdown">
						<a href="javascript:;" class="dropdown-toggle">
							<span class="micon dw dw-apartment"></span><span class="mtext">Canal Cleaning Details</span>
						</a>
						<ul class="submenu">
						   <li><a id="A6" runat="server" href="dataentrycanaldetails.aspx"><span class="micon dw dw-edit2">   Data Entry</span></a></li>
						   <li><a id="A8" runat="server" href="reportcanaldetails.aspx"><span class="micon dw dw-invoice">   Report</span></a></li>
                        </ul>
                    </li>

                    <li id="Li5" runat="server" class="dropdown">
						<a href="javascript:;" class="dropdown-toggle">
							<span class="micon dw dw-apartment"></span><span class="mtext">Inventory Master</span>
						</a>
						<ul class="submenu">
						   <li><a id="A11" runat="server" href="dataentryinventory.aspx"><span class="micon dw dw-edit2">   Data Entry</span></a></li>
						   <li><a id="A13" runat="server" href="reportinventory.aspx"><span class="micon dw dw-invoice">   Report</span></a></li>
                        </ul>
                    </li>
                    

                    <li id="Li4" runat="server" class="dropdown">
						<a href="javascript:;" class="dropdown-toggle">
							<span class="micon dw dw-apartment"></span><span class="mtext">Major Issues & Action Taken on Drains</span>
						</a>
						<ul class="submenu">
						   <li><a id="A9" runat="server" href="raisemajorissues.aspx"><span class="micon dw dw-edit2"> Raise Major Issues - Drain</span></a></li>
						   <li><a id="A10" runat="server" href="actiontaken.aspx"><span class="micon dw dw-invoice">  Acttion on issues of Drain</span></a></li>
                           <li><a id="A12" runat="server" href="reportdrainpendingissues.aspx"><span class="micon dw dw-invoice">  Report - Pending Major Issues of Drain</span></a></li>
                           <li><a id="A15" runat="server" href="reportdrainactiontaken.aspx"><span class="micon dw dw-invoice">  Report - Action Taken on issues of Drain</span></a></li>
                        </ul>
                    </li>
                    <li id="Li6" runat="server" class="dropdown">
						<a href="javascript:;" class="dropdown-toggle">
							<span class="micon dw dw-apartment"></span><span class="mtext">Water Logging Area Master</span>
						</a>
						<ul class="submenu">
						   <li><a id="A17" runat="server" href="dataentrywtrloggngmaster.aspx"><span class="micon dw dw-edit2">   Data Entry</span></a></li>
						   <li><a id="A18" runat="server" href="dataentryeditwtrloggngmaster.aspx"><span class="micon dw dw-edit2">   Data Updation</span></a></li>
                           <li><a id="A19" runat="server" href="reportwtrloggngmaster.aspx"><span class="micon dw dw-invoice">   Report</span></a></li>
                        </ul>
                    </li>
                    <li id="Li7" runat="server" class="dropdown">
						<a href="javascript:;" class="dropdown-toggle">
							<span class="micon dw dw-apartment"></span><span class="mtext">Dilapidated Building and Structure Master</span>
						</a>
						<ul class="submenu">
						   <li><a id="A20" runat="server" href="dataentrydilapidtdbldgstrucmaster.aspx"><span class="micon dw dw-edit2">   Data Entry</span></a></li>
						   <li><a id="A21" runat="server" href="dataentryeditdilapidtdbldgstrucmaster.aspx"><span class="micon dw dw-edit2">   Data Updation</span></a></li>
                           <li><a id="A22" runat="server" href="reportdilapidtdbldgstrucmaster.aspx"><span class="micon dw dw-invoice">   Report</span></a></li>
                        </ul>
                    </li>

                    
                    
                    

                    

					

                  
					
				</ul>
                
			</div>
		</div>
	</div>
	<div class="mobile-menu-overlay"></div>
    
	 <div class="main-container" style=" background-color:white; height:500px; width:1200px">
		
       
                
                  <div id="container" >
                 
                    <div id="sliderFrame">
                   
                        <div id="slider" class="center responsive"  style="margin-left:-120px; margin-top:-30px; margin-right:auto;display:block;">                        
                            <img src="style/slider/img1.jpeg" alt="" />
                            <img src="style/slider/img2.jpeg" alt="" />
                            <img src="style/slider/img3.jpeg" alt="" />
                            <img src="style/slider/img4.jpeg" alt="" />
                            <img src="style/slider/img5.jpeg" alt="" />
                                                                                                                                        
                        </div>
                       
                    </div>
                                                      
                </div>
               
                 
           
            </div>
       
     

	<div class="main-container" style="background-image:url(../image/m_footer.png); height:10px; width:1200px;">
		

		<div class="xs-pd-20-10 pd-ltr-20">
        <div class="footer-wrap pd-0 mb-20 card-box" style="margin-top:-10000px; color:White;">
        
		  © All Rights Reserved Powered By:CIVIC WORKS BOARD
        
        </div>
		</div>	
		
			
		
	</div>
	<!-- js -->
	<script src="vendors/scripts/core.js"></script>
	<script src="vendors/scripts/script.min.js"></script>
	<script src="vendors/scripts/process.js"></script>
	<script src="vendors/scripts/layout-settings.js"></script>
	<script src="src/plugins/jQuery-Knob-master/jquery.knob.min.js"></script>
	<script src="src/plugins/highcharts-6.0.7/code/highcharts.js"></script>
	<script src="src/plugins/highcharts-6.0.7/code/highcharts-more.js"></script>
	<script src="src/plugins/jvectormap/jquery-jvectormap-2.0.3.min.js"></script>
	<script src="src/plugins/jvectormap/jquery-jvectormap-world-mill-en.js"></script>
	<script src="vendors/scripts/Dashboard12.js"></script>
		 </form>
   
    
   
</body>
</html>
