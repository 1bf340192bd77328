-- Tables and columns that the Student Tutor page's queries name.
CREATE TABLE college (college_code int, collname varchar(100));
CREATE TABLE course (Course_Id int, Course_Name varchar(100));
CREATE TABLE department (dept_code int, dept_name varchar(100));
CREATE TABLE degree (degree_code int, college_code int, course_id int, dept_code int, dept_name varchar(100));
CREATE TABLE ndegree (degree_code int, ndurations int);
CREATE TABLE registration (Roll_No varchar(30), Stud_Name varchar(100), batch_year int, degree_code int, Current_Semester int, sections varchar(10), stream int, secondlanguage varchar(50), CC int, Exam_Flag varchar(20), DelFlag int);
CREATE TABLE Staff_Master (StaffCode varchar(30), StaffName varchar(100), resign int, settled int, stftype varchar(30), streamno varchar(30), secondlanguage varchar(30), college_code int, dept_code int);
CREATE TABLE subject (subject_code varchar(30), subject_name varchar(100));
CREATE TABLE StudentTutorDetail (SubjectStaffCode varchar(30), SubjectMemCode varchar(30), StreamNo int, semNo int, section varchar(10), assignFlag int, batch_year int, deptno varchar(30));
CREATE TABLE Hostel_Master (HostelName varchar(100));
CREATE TABLE Building_Master (Building_Name varchar(100));
CREATE TABLE Floor_Master (Floor_Name varchar(100));
CREATE TABLE Room_Detail (Room_Name varchar(100));
